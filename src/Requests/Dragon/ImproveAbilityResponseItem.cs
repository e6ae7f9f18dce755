/*
 * Improvement result pairing the ability under "s" with an improvement price under "p".
 */
using System.Runtime.Serialization;
using Manager.Entity.DragonAbilities.Data;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class ImproveAbilityResponseItem
    {
        [DataMember(Name = "s")]
        public Ability Ability { get; set; }

        [DataMember(Name = "p")]
        public AbilityImprovementPrice ImprovementPrice { get; set; }
    }
}
