/*
 * The answer to a sector's battle info: each attacking user's attack score and the sector's
 * defence score against them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Services.ClientToServerMethodsConverter;

namespace Manager.Services.Occupation
{
    [DataContract]
    public class OccupationBattleInfoResult : GameMethodResult
    {
        [DataMember(Name = "o")]
        public List<Item> Items { get; set; }

        [DataContract]
        public class Item
        {
            [DataMember(Name = "u")]
            public int UserId { get; set; }

            [DataMember(Name = "a")]
            public int AttackScore { get; set; }

            [DataMember(Name = "d")]
            public int DefenceScore { get; set; }
        }
    }
}
