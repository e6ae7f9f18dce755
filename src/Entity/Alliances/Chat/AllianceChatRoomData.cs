/*
 * Chat room contract holding a room name, the rank IDs allowed in the room, and the banned
 * members, each with a ban end time.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Chat
{
    [DataContract]
	
	
    public class AllianceChatRoomData
    {
        [DataMember(Name = "n")] public string Name { get; set; }
        [DataMember(Name = "k")] public IEnumerable<int> AllowedRanks { get; set; }
        [DataMember(Name = "b")] public IEnumerable<AllianceChatBannedMember> BannedMembers { get; set; }
    }
}
