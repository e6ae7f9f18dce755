/*
 * A serializable offer record with a type id, a double Number, a Resources price and a buy date.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using Manager.Entity;

namespace Manager.Entity
{
    [DataContract]
    public class SpecialOffer
    {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }
        /// <summary>
        /// DefaultValue(NaN) is only an annotation; the property itself starts at 0 unless it is
        /// set.
        /// </summary>
        [DataMember(Name = "n"), DefaultValue(double.NaN)]
        public double Number { get; set; }
        [DataMember(Name = "p")]
        public Resources Price { get; set; }
        [DataMember(Name = "d")]
        public double BuyDate { get; set; }
    }
}
