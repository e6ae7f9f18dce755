/*
 * Request to improve one skill. The constructor wraps the given skill id in an
 * ImproveSkillRequestItem, sent under "o" with key "i".
 */
using System.Runtime.Serialization;


namespace Manager.Requests.Skills
{
    [DataContract]
    public class ImproveSkillRequest : BaseRequest
    {
        /// <summary>
        /// This is the only constructor, so every instance is built with an id already set.
        /// </summary>
        public ImproveSkillRequest(int id)
        {
            Item = new ImproveSkillRequestItem
            {
                ID = id
            };
        }

        [DataMember(Name = "o"), ]
        public ImproveSkillRequestItem Item { get; set; }

    }
    [DataContract]
    public class ImproveSkillRequestItem
    {
        [DataMember(Name = "i"), ]
        public int ID { get; set; }
    }
}
