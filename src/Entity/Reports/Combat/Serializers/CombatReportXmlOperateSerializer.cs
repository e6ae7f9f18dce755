/*
 * Writes a combat report as XML: its soldier piles (count and unit type) and its defenders at
 * their target.
 */
using System.Xml.Linq;
using Manager.Services.Battle.Serializers;

namespace Manager.Entity.Reports.Combat.Serializers
{
    public class CombatReportXmlOperateSerializer
    {
        private readonly XElement _report = new XElement("report");

        public CombatReportXmlOperateSerializer(CombatReportSerializerCallback callback)
        {
        }

        public void AddSoldierPile(int count, int unitTypeId, bool attacker)
        {
            _report.Add(new XElement("pile", new XAttribute("type", unitTypeId), new XAttribute("count", count), new XAttribute("attacker", attacker)));
        }

        public void AddDefender(Player player, int targetId, int locationId)
        {
            _report.Add(new XElement("defender", new XAttribute("id", player.Id), new XAttribute("name", player.Name ?? ""),
                new XAttribute("target", targetId), new XAttribute("location", locationId)));
        }

        public string Serialize()
        {
            return _report.ToString(SaveOptions.DisableFormatting);
        }
    }
}
