/*
 * Membership section of an alliance covering members, limits, join requirements, received
 * requests, sent invitations, mobilizer counters and history, troop-stats visibility and language.
 * IsMember is its only behaviour, a lookup over Members.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Membership
{
    [DataContract]
    public class AllianceMembershipData
    {
        /// <summary>
        /// Backing field, so RequiredMemberLevel reads -1 on a freshly constructed instance until a
        /// value is assigned.
        /// </summary>
        private int _requiredMemberLevel = -1;

        [DataMember(Name = "m")] public IList<AllianceMember> Members { get; set; }
        [DataMember(Name = "l")] public int MembersLimit { get; set; }
        [DataMember(Name = "mm")] public int MembersAddedByMobilizersCnt { get; set; }
        [DataMember(Name = "r")] public int RequiredMemberLevel { get { return _requiredMemberLevel; } set { _requiredMemberLevel = value; } }
        [DataMember(Name = "n")] [DefaultValue(true)] public bool NewMembersEnabled { get; set; }
        [DataMember(Name = "c")] public IEnumerable<AllianceRequest> RequestsReceived { get; set; }
        [DataMember(Name = "i")] public List<AllianceInvitation> InvitationsSent { get; set; }
        [DataMember(Name = "mc")] public int MobilizersCount { get; set; }
        [DataMember(Name = "mh")] public IEnumerable<MobilizerHistory> MobilizersHistory { get; set; }
        [DataMember(Name = "s")] public IEnumerable<int> AllowedToSeeTroopsStats { get; set; }
        [DataMember(Name = "a")] public AllianceLanguage Language { get; set; }

        /// <summary>
        /// Scans Members by UserId and returns true on the first match, whatever the member's rank
        /// or state. Members must be non-null, or the foreach throws.
        /// </summary>
        public bool IsMember(int id)
        {
            foreach (var am in Members)
            {
                if (am.UserId == id)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
