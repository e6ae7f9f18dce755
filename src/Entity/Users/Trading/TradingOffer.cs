/*
 * One trading offer by a user, with what is offered and what is sought, each as a TradingPayload,
 * plus its time and profit. IsPayed and Result are plain properties outside the data contract, so
 * serializing drops them.
 */
using System;
using System.Runtime.Serialization;
using Manager.Entity.Units.Payloads;


namespace Manager.Entity.Users.Trading
{
    [Serializable, DataContract]
    public class TradingOffer
    {

        [DataMember(Name = "i")]
        public int ID { get; set; }
        [DataMember(Name = "u")]
        public int UserID { get; set; }
        [DataMember(Name="o")]
        public TradingPayload OfferInfo { get; set; }
        [DataMember(Name = "s")]
        public TradingPayload SearchInfo { get; set; }
        [DataMember(Name = "t")]
        public double Time { get; set; }
        [DataMember(Name = "p")]
        public double Profit { get; set; }

        //not save
        public bool IsPayed { get; set; }
        public string Result { get; set; }

    }
}
