/*
 * Alliance offer settings: an enabled flag and how many days an inbox offer stays active, plus the
 * attribute name under which the settings are looked up.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.AllianceOffer
{
    [DataContract]
    public class AllianceOfferSettings
    {
        [DataMember(Name = "e")]
        public bool Enabled { get; set; }

        [DataMember(Name = "a")]
        public double InboxOfferActiveDays { get; set; }

        /// <summary>
        /// JsonAttribute is static and has no DataMember attribute, so the data-contract serializer
        /// never writes it. It is a shared, writable constant-like value.
        /// </summary>
        public static String JsonAttribute = "alliance_offer_settings";
    }
}
