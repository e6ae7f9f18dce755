/*
 * Stores one drawing type's trade settings for serialization under one-letter keys.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class DrawingTypeInfo
    {
        [DataMember(Name = "p")]
        public Int32 PartsCount { get; set; }

        [DataMember(Name = "s")]
        public double MiningPerHourSellKoeff { get; set; }

        /// <summary>
        /// Private by default, yet still serialized, since DataMember also covers non-public
        /// members.
        /// </summary>
        [DataMember(Name = "c")]
        Resources PricePerPart { get; set; }

        [DataMember(Name = "b")]
        public bool IsBlockedForeTrade { get; set; }
    }
}
