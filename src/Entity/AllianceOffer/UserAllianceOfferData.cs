/*
 * Holds a user's alliance offer inbox items, which SetItems replaces wholesale.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceOffer
{
    [DataContract]
    public class UserAllianceOfferData
    {
        /// <summary>
        /// Items has no DataMember attribute while the class is a DataContract, so data-contract
        /// serialization leaves this list out.
        /// </summary>
        public List<AllianceOfferInboxItem> Items { get; set; }

        public void SetItems(List<AllianceOfferInboxItem> items)
        {
            Items = items;
        }
    }
}
