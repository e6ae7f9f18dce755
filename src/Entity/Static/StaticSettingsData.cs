using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Settings of the game's client: below this share (in percent) of attack units among the
    /// troops of an attack, the send-troops window warns.
    /// </summary>
    [DataContract]
    public class StaticSettingsData
    {
        [DataMember(Name = "ma")]
        public decimal? MinAttackPartInAttackTroopsToShowWarning { get; set; }
    }
}
