/*
 * Request to close one quest: a RefreshRequest whose item under key o carries the quest id, the
 * chosen bonuses and the chosen troop kinds keyed by prize index.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class CloseQuestEntity
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "b")]
        public List<int> SelectableBonuses { get; set; }

        /// <summary>
        /// With EmitDefaultValue false, key t is left out of the output when the dictionary is
        /// null, which is the constructor's default.
        /// </summary>
        [DataMember(Name = "t", EmitDefaultValue = false)]
        public Dictionary<int,int> SelectedTroopsKindsByPrizeIndex { get; set; }
    }

    [DataContract]
    public class CloseQuestRequest : RefreshRequest
    {

        [DataMember(Name = "o")]
        public CloseQuestEntity Quest { get; set; }

        /// <summary>
        /// The optional lists default to null, so CloseQuestRequest(5) sends only id 5, a null
        /// bonus list and no t key.
        /// </summary>
        public CloseQuestRequest(int id, List<int> selectableBonuses = null, Dictionary<int,int> selectedTroopsKindsByPrizeIndex = null)
        {
            Quest = new CloseQuestEntity()
            {
                ID = id,
                SelectableBonuses = selectableBonuses,
                SelectedTroopsKindsByPrizeIndex = selectedTroopsKindsByPrizeIndex
            };
        }
    }
}
