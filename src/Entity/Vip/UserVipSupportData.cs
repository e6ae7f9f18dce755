/*
 * A serializable program membership flag and a last chat message id. The DefaultValue(-1)
 * attribute does not change the id's starting value of 0.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Vip
{
    [DataContract]
    public class UserVipSupportData
    {
        [DataMember(Name = "j")]
        public bool JoinedProgram { get; set; }

        [DataMember(Name = "v"), DefaultValue(-1)]
        public int LastVipChatMessageId { get; set; }
    }
}
