/*
 * A serializable container for a user's free gifts: the gift list, the ids gifts were sent to
 * today, a count accepted today and a Resources rate.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.FreeGifts
{
    [DataContract]
    public class FreeGiftsInfo
    {
        [DataMember(Name = "g")]
        public List<FreeGift> Gifts { get; set; }

        [DataMember(Name = "s")]
        public List<int> SentToIdsToday { get; set; }

        [DataMember(Name = "t")]
        public int AcceptedToday { get; set; }

        [DataMember(Name = "b")]
        public Resources ProdRate { get; set; }
    }
}
