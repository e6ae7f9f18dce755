/*
 * Request to take an alliance points bonus in a tournament. It nests, under key o, a prize index,
 * a quest prototype id and a troop kind under keys s, p and t.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Manager.Entity.Quests;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class TournamentTakeAlliancePointsBonusRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public TournamentTakeAlliancePointsBonusRequestItem Item { get; set; }
    }

    [DataContract]
    public class TournamentTakeAlliancePointsBonusRequestItem
    {
        [DataMember(Name = "s")]
        public int PrizeIndex { get; set; }

        [DataMember(Name = "p")]
        public QuestPrototypeId PrototypeId { get; set; }

        /// <summary>
        /// DefaultValue only records NONE as metadata and does not initialize the property.
        /// </summary>
        [DataMember(Name = "t")]
        [DefaultValue(TroopsKindId.NONE)]
        public TroopsKindId TroopsKindId { get; set; }
    }
}
