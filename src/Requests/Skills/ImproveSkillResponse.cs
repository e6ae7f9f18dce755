/*
 * Response for a skill improvement. The item under "o" carries a Skill under "s", on top of the
 * BaseResponse fields.
 */
using System.Runtime.Serialization;
using Manager.Entity.Skills;

namespace Manager.Requests.Skills
{
    [DataContract]
    public class ImproveSkillResponse : BaseResponse
    {
        [DataMember(Name = "o"), ]
        public ImproveSkillResponseItem Item { get; set; }
    }

    [DataContract]
    public class ImproveSkillResponseItem
    {
        [DataMember(Name = "s"), ]
        public Skill Skill { get; set; }
    }
}
