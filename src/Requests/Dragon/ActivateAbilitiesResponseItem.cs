/*
 * Activation result carrying a list of effects under "s", troops under "t" and resources under
 * "r".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Effects;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class ActivateAbilitiesResponseItem
    {
        [DataMember(Name = "s")] public List<EffectItem> Effects { get; set; }
        [DataMember(Name = "t")] public Troops Troops { get; set; }

        [DataMember(Name = "r")] public Resources Resources { get; set; }
        
    }
}
