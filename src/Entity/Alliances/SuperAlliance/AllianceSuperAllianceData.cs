/*
 * An alliance's link to a super alliance, holding its ID and segment, whether this alliance
 * administers it, and flags for creating or leaving that is still in progress.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.SuperAlliance
{
    [DataContract]
	
	
    public class AllianceSuperAllianceData
    {
        [DataMember(Name = "i")] public int SuperAllianceId { get; set; }
        [DataMember(Name = "s")] public int SegmentId { get; set; }
        [DataMember(Name = "a")] public bool IsAdministrator { get; set; }
        [DataMember(Name = "c")] public bool CreatingInProgress { get; set; }
        [DataMember(Name = "l")] public bool LeavingInProgress { get; set; }
    }
}
