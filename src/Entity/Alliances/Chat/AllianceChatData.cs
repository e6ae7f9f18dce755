/*
 * Empty data contract that declares no members to serialize.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Chat
{
    [DataContract]
	
	
    public class AllianceChatData
    {
    }
}
