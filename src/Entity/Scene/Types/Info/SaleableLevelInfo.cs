/*
 * Gives the price and timing of one purchasable level, each under a short serialized key:
 * resource, gold and dust prices, construction and destruction seconds, the required user level
 * and the RequiredObject prerequisites.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class SaleableLevelInfo
    {
        [DataMember( Name = "p" )]
        public Resources Price { get; set; }

        [DataMember(Name = "g")]
        public Resources GoldPrice { get; set; }

        [DataMember(Name = "u")]
        public double DustPrice { get; set; }

        [DataMember(Name = "c")]
        public Int32 ConstructionSeconds { get; set; }

        [DataMember(Name = "d")]
        public Int32 DestructionSeconds { get; set; }

        [DataMember(Name = "l")]
        public Int32 RequiredUserLevel { get; set; }

        [DataMember(Name = "b")]
        public Int32 ConstructionBlockPrize { get; set; }

        /// <summary>
        /// Null rather than empty when "ro" is missing, as the property has no initializer.
        /// </summary>
        [DataMember(Name = "ro")]
        public List<RequiredObject> RequiredObjects { get; set; }

        [DataMember(Name = "a")]
        public bool IsAdditionalLevel { get; set; }
    }
}
