/*
 * A serializable boost type with an id, a Resources price and an integer boost value, but no
 * period.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Acceleration.Types
{
    [DataContract]
    public class ExtraFavoriteUsersBoostType
    {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        [DataMember(Name = "r")]
        public Resources Price { get; set; }

        [DataMember(Name = "b")]
        public int BoostValue { get; set; }
    }
}
