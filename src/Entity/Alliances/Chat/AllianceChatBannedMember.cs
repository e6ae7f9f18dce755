/*
 * Data contract pairing a user ID with a numeric time until which that user's chat ban lasts.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Chat
{
    [DataContract]
	
	
    public class AllianceChatBannedMember
    {
        [DataMember(Name = "i")] public int UserId { get; set; }
        [DataMember(Name = "k")] public double BannedUntil { get; set; }
    }
}
