/*
 * Resources of a sector on the map as the game server reports them: the amounts lying in it
 * (money, titanium and Cash, the uranium) and how much of each may still be taken.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Entity
{
    [DataContract]
    public class SectorResources
    {
        [DataMember(Name = "m")]
        public int Money { get; set; }

        [DataMember(Name = "t")]
        public int Titanium { get; set; }

        [DataMember(Name = "c")]
        public int Cash { get; set; }

        [DataMember(Name = "lm")]
        public int LimitMoney { get; set; }

        [DataMember(Name = "lt")]
        public int LimitTitanium { get; set; }

        [DataMember(Name = "lu")]
        public int LimitUranium { get; set; }

        public override string ToString()
        {
            return Money + " / " + Titanium + " / " + Cash;
        }
    }
}
