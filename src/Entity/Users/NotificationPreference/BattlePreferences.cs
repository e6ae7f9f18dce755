/*
 * Holds three integer settings for battle notifications, one each for attack, defence and recon
 * reports, as a data contract.
 */
using System.Runtime.Serialization;


namespace Manager.Entity.Users.NotificationPreference
{
    [DataContract]
    public class BattlePreferences
    {
        [DataMember(Name="a")]
        public int AttackReports { get; set; }
        [DataMember (Name="d")]
        public int DefenceReports { get; set; }
        [DataMember(Name="r")]
        public int ReconReports { get; set; }
    }
}
