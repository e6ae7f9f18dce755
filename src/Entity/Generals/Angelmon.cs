/*
 * Angelmon is a serializable general whose integer id packs three fields in decimal: rarity above
 * 100000000, rank in the next two digits and level in the last six. Decode splits an id this way
 * into a new instance. GeneralLevels reads the static level table for a fixed general type and the
 * current Rarity and Rank. RankUp zeroes Experience before the base class raises Rank and resets
 * Level to 1.
 */
using Manager.Entity.Generals.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals {
    [DataContract]
    public class Angelmon : GeneralEntityBaseInfo
    {

        #region NonSerialized

        private static int RarityCode = 100000000;

        private static int RankCode = 1000000;

        #endregion

        #region Serialized
        [DataMember(Name = "x")]
        public double Experience { get; set; }

        [DataMember(Name = "c")]
        public bool IsLocked { get; set; }
        #endregion

        public override Dictionary<int, GeneralLevelInfo> GeneralLevels()
        {
            return StaticDataManager.Data.GeneralsData.GeneralLevels(
                GeneralTypeIdEnum.SECTOR_ATTACK_GENERAL1, Rarity, Rank);
        }

        public override void RankUp()
        {
            SetExperience(0);
            base.RankUp();
        }

        private void SetExperience(double experience)
        {
            if (Experience == experience)
            {
                return;
            }

            Experience = experience;
        }

        public static Angelmon Decode(int id)
        {
            GeneralRarityEnum rarity = (GeneralRarityEnum)GetRarityById(id);
            GeneralRankEnum rank = (GeneralRankEnum)GetRankById(id);
            // This is the same split that GetLevelById uses: id 203000015 gives rarity 2, rank 3
            // and level 15.
            int level = id % RarityCode % RankCode;
            return new Angelmon { Rarity = rarity, Rank = rank, Level = level };
        }

        public static int GetRankById(int id)
        {
            return id % RarityCode / RankCode;
        }

        public static int GetRarityById(int id)
        {
            return id / RarityCode;
        }

        public static int GetLevelById(int id)
        {
            return id % RarityCode % RankCode;
        }

    }
}
