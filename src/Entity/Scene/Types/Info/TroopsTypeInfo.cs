using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Manager.Entity.Scene.Types.Info
{
    /// <summary>
    /// Serialized with short member names, so renaming a property is safe but changing a Name value
    /// breaks the wire format shared with the server.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TroopsTypeInfo
    {
        public TroopsTypeInfo()
        {
        }

        /// <summary>
        /// A copy of the other type's info, with its unit code.
        /// </summary>
        public TroopsTypeInfo(TroopsTypeInfo other)
        {
            Id = other.Id;
            GroupId = other.GroupId;
            KindId = other.KindId;
            LevelInfos = other.LevelInfos;
            SupportParameters = other.SupportParameters;
            DiePriority = other.DiePriority;
            MissileInfo = other.MissileInfo;
            AbilityKindId = other.AbilityKindId;
        }

        /// <summary>
        /// The unit code (the object type's id) of a troop row; not part of the wire format.
        /// </summary>
        public int Id { get; set; }

        [DataMember(Name = "g")]
        public TroopsGroupId GroupId { get; set; }
        [DataMember(Name = "k")]
        public TroopsKindId KindId { get; set; }
        [DataMember(Name = "lc")]
        public List<TroopsLevelInfo> LevelInfos { get; set; }
        [DataMember(Name = "s")]
        public Entity.Scene.Types.Info.Troops.SupportParameters SupportParameters { get; set; }
        [DataMember(Name = "p")]
        public int DiePriority { get; set; }
        [DataMember(Name = "m")]
        public MissileInfo MissileInfo { get; set; }
        /// <summary>
        /// Если сдвиг в месте, для пушек доп. соц способности и тд.
        /// </summary>
        [DataMember(Name = "a")]
        public int AbilityKindId { get; set; }

        /// <summary>
        /// Levels are 1-based: level 1 reads LevelInfos[0]. Level 0, a level past the list, or a
        /// null list throws rather than returning null.
        /// </summary>
        public TroopsLevelInfo GetLevelInfo(int index)
        {
            return LevelInfos[index - 1];
        }

        /** Атакующие юниты */
        public bool IsAttacking { get { return KindId == TroopsKindId.ATTACKING; } }

        /** Обороняющие юниты */
        public bool IsDefensive { get { return KindId == TroopsKindId.DEFENSIVE; } }
        /** Разведка */
        public bool IsRecon { get { return KindId == TroopsKindId.RECON; } }
        /** Support */
        public bool IsStrategy { get { return SupportParameters != null; } }
        /** Будущее */
        public bool IsFuture { get { return GroupId == TroopsGroupId.FUTURE_AEROSPACE || GroupId == TroopsGroupId.FUTURE_ARMOURED || GroupId == TroopsGroupId.FUTURE_ARTILLERY || GroupId == TroopsGroupId.FUTURE_INFANTRY; } }
    }
}
