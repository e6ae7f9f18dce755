/*
 * Invitation record kept by the alliance, holding the invited user, the inviting user and the date
 * of the invitation.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Membership
{
    [DataContract]
    public class AllianceInvitation
    {
        [DataMember(Name = "u")] public int UserId { get; set; }

        [DataMember(Name = "i")] public int InviterUserId { get; set; }

        [DataMember(Name = "d")] public double Date { get; set; }
    }
}
