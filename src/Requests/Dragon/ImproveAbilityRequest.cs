/*
 * Ability improvement request wrapping the ability id and a gold flag in an item sent under "o".
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class ImproveAbilityRequest : RefreshRequest
    {
        [DataMember(Name = "o")]
        public ImproveAbilityRequestItem Item { get; set; }

        public ImproveAbilityRequest(int id, bool useGold = false)
        {
            // Callers that omit useGold send false under "b".
            Item = new ImproveAbilityRequestItem{Id = id, UseGold = useGold};
        }
    }

    [DataContract]
    public class ImproveAbilityRequestItem
    {
        [DataMember(Name = "i")]
        public int Id { get; set; }

        [DataMember(Name = "b")]
        [DefaultValue(false)]
        public bool UseGold { get; set; }
    }
}
