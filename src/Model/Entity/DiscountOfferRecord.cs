/*
 * A discount offer record of an account: its kind, value and the day it was recorded (UTC).
 */
using System;
using System.Runtime.Serialization;
using Manager.Enums;

namespace Manager.Model.Entity
{
    [DataContract]
    public class DiscountOfferRecord
    {
        [DataMember(Name = "type")]
        public ETypeDiscountOffer Type { get; set; }

        [DataMember(Name = "value")]
        public int Value { get; set; }

        [DataMember(Name = "date")]
        public DateTime Date { get; set; }
    }
}
