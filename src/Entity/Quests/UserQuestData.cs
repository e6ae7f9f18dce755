/*
 * Per-user quest state container. Assigning OpenedStates rebuilds two lookup dictionaries, by
 * prototype id and by quest id, under a static lock, and GetStateByPrototypeId and
 * GetQuestStateByQuestId read those dictionaries under the same lock. The dictionaries reflect the
 * list only as of its last assignment. States added to the list afterwards are found by the
 * linear-scan methods but not by the dictionary lookups.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.PeriodicQuests.UserData;
using Manager.Entity.Quests.Data;

namespace Manager.Entity.Quests
{
    [DataContract]
    [Serializable]
    public class UserQuestData
    {
        /// <summary>
        /// Static, so one lock is shared by every UserQuestData instance: a rebuild on one user
        /// blocks lookups on all others for its duration.
        /// </summary>
        private static readonly object hashLocker = new object();

        [DataMember(Name = "q")]
        public List<QuestState> OpenedStates
        {
            get { return _questStates; }
            set
            {
                _questStates = value;
                CreateHash();
            }
        }

        [DataMember(Name = "e")] public UserQuestDataDiscount DiscountData { get; set; }

        [DataMember(Name = "c")] public List<int> WizardCompletedPrototypeIds { get; set; }

        [DataMember(Name = "f")]
        public bool HasCompletedMineQuest
        {
            get { return _hasCompletedMineQuest; }
            set { _hasCompletedMineQuest = value; }
        }

        [DataMember(Name = "b")] public UserQuestDataRobbery DataRobbery { get; set; }

        [DataMember(Name = "a")] public UserQuestDataDaily DailyData { get; set; }

        [DataMember(Name = "l")] public UserQuestDataFluent FluentData { get; set; }

        [DataMember(Name = "k")] public UserQuestDataWizard WizardData { get; set; }

        [DataMember(Name = "p")] public UserPeriodicQuestData PeriodicData { get; set; }

        private void CreateHash()
        {
            lock (hashLocker)
            {
                // New dictionaries are made on each rebuild, so assigning null leaves empty maps
                // and both lookups then return null.
                _questStatesByPrototypeId = new Dictionary<QuestPrototypeId, QuestState>();
                _questStatesByQuestId = new Dictionary<int, QuestState>();

                if (OpenedStates == null)
                    return;

                foreach (QuestState state in OpenedStates)
                {
                    // Indexer assignment, so if two states share a prototype id or quest id, the
                    // later one in the list wins.
                    _questStatesByPrototypeId[state.PrototypeId] = state;
                    _questStatesByQuestId[state.QuestId] = state;
                }
            }
        }

        public QuestState GetStateByPrototypeId(QuestPrototypeId prototypeId)
        {
            lock (hashLocker)
            {
                // Null until OpenedStates has been assigned at least once.
                if (_questStatesByPrototypeId == null)
                    return null;
                if (!_questStatesByPrototypeId.ContainsKey(prototypeId))
                    return null;
                return _questStatesByPrototypeId[prototypeId];
            }
        }

        public QuestState GetQuestStateByQuestId(int questId)
        {
            lock (hashLocker)
            {
                if (_questStatesByQuestId == null)
                    return null;
                if (!_questStatesByQuestId.ContainsKey(questId))
                    return null;
                return _questStatesByQuestId[questId];
            }
        }

        private Dictionary<QuestPrototypeId, QuestState> _questStatesByPrototypeId;

        private Dictionary<int, QuestState> _questStatesByQuestId;
        private List<QuestState> _questStates;
        private bool _hasCompletedMineQuest;

        /// <summary>
        /// Scans the list directly instead of the dictionary, so with duplicate prototype ids it
        /// returns the first match, not the last; it expects OpenedStates to be non-null.
        /// </summary>
        public QuestState GetQuestStateByPrototypeID(QuestPrototypeId prototypeId)
        {
            for (int i = 0; i < OpenedStates.Count; i++)
                if (OpenedStates[i].PrototypeId == prototypeId)
                    return OpenedStates[i];
            return null;
        }

        /// <summary>
        /// A null list counts as no opened quest.
        /// </summary>
        internal bool HasOpenedQuest(QuestPrototypeId prototypeId)
        {
            if (OpenedStates == null)
                return false;
            foreach (QuestState state in OpenedStates)
                if (state.PrototypeId == prototypeId)
                    return true;
            return false;
        }
    }
}
