using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Manager.Entity.Slots;

namespace Manager.Entity.Scene.Types.Info
{
    /// <summary>
    /// Данные, специфические для здания конкретного типа
    /// </summary>
    [DataContract]
    [Serializable]
    public class BuildingTypeInfo
    {
        /// <summary>
        /// Index 0 holds level 1; GetLevelInfo subtracts one.
        /// </summary>
        [DataMember(Name = "lc")]
        public List<BuildingLevelInfo> LevelInfos { get; set; }

        [DataMember(Name = "g")]
        public BuildingGroupId GroupID { get; set; }

        /// <summary>
        /// Тип защиты, дефолтное значение = -1
        /// </summary>
        [DataMember(Name = "k")]
        public int DefensiveKind
        {
            // Backed by a public field initialised to -1, so a fresh instance reports -1 until a
            // value is assigned.
            get
            {
                return _defensiveKind;
            }
            set
            {
                _defensiveKind = value;
            }
        }

        /** Занимаемое пространство по высоте */
        [DataMember(Name = "h")]
        public int Height { get; set; }

        /// <summary>
        /// Вид занимаемых слотов
        /// </summary>
        [DataMember(Name = "s")] 
        public SlotKindId SlotKindId { get; set; }

        /// <summary>
        /// Тип декоративного обьекта
        /// </summary>
        [DataMember(Name = "t")] 
        public DecorTypeId DecorType { get; set; }

        /// <summary>
        /// Можно ли ломать
        /// </summary>
        [DataMember(Name = "b")]
        public bool CanBeBroken { get; set; }

        /// <summary>
        /// Можно ли удалять
        /// </summary>
        [DataMember(Name = "d")]
        public bool CanBeDeleted { get; set; }

        /// <summary>
        /// Можно ли исправить только у владельца/в свое удержание
        /// </summary>
        [DataMember(Name = "o")]
        public bool CanRepairedByOwnerOnly { get; set; }

        /// <summary>
        /// Здание не поддерживает кристаллические операции (ускорения)
        /// </summary>
        [DataMember(Name = "n")]
        public bool BoostIsNotAllowed { get; set; }

        /// <summary>
        /// Здание не поддерживает отмену апгрейдов/ремонтов
        /// </summary>
        [DataMember(Name = "c")]
        public bool CancelIsNotAllowed { get; set; }

        [DataMember(Name = "l")]
        public bool NotApplyBonusForBuilding { get; set; }

        /// <summary>
        /// Возвращает разметку для уровня
        /// </summary>
        /// <param name="level">Уровень</param>
        /// <returns>Разметка</returns>
        public BuildingLevelInfo GetLevelInfo(int level)
        {
            // Level 3 reads LevelInfos[2]; level 0 or one past the end throws instead of returning
            // null.
            return LevelInfos[level - 1];
        }

        /// <summary>
        /// Здание является функциональным
        /// </summary>
        public bool IsFunctional
        {
            get
            {
                return BuildingGroupIdHelper.IsFunctional(GroupID);
            }
        }

        /// <summary>
        /// Holds -1 on construction; DataContract deserialization does not run field initializers,
        /// so a payload without "k" can leave this at 0.
        /// </summary>
        public int _defensiveKind = -1;
    }
}
