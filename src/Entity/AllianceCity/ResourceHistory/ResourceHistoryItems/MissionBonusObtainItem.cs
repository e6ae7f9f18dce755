/*
 * Detail for a history entry that records a mission bonus, storing the alliance missions type id.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems
{
    [DataContract]
    public class MissionBonusObtainItem
    {
        [DataMember(Name = "n")]
        public int AllianceMissionsTypeId { get; set; }
    }
}
