using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.Entity;
using Manager.Entity.Static.RaidLocation;
using Manager.View.Core;
using Manager.Entity.Scene.Types.Info;

namespace Manager.View.Attacks
{
    public interface IAutoAttackLocationsForm : IBaseComponent
    {
        AccountItem SelectedAccount { get; set; }

        bool AutoAttackEnable { get; set; }

        bool UseBunkerTroops { get; set; }

        /// <summary>Направление атаки</summary>
        AutoAttackLocationDirection AttackDirection { get; set; }

        /// <summary>Только максимальный уровень</summary>
        bool MaxLevelOnly { get; set; }

        bool MinLevelEnabled { get; set; }

        /// <summary>Минимальный уровень локаций</summary>
        int MinLevel { get; set; }

        bool MinFutureLevelEnabled { get; set; }

        /// <summary>Минимальный уровень будущих локаций</summary>
        int MinFutureLevel { get; set; }

        bool MaxLevelEnabled { get; set; }

        /// <summary>Максимальный уровень локаций</summary>
        int MaxLevel { get; set; }

        bool MaxFutureLevelEnabled { get; set; }

        /// <summary>Максимальный уровень будущих локаций</summary>
        int MaxFutureLevel { get; set; }

        /// <summary>Наносимая урон нашими минимальный</summary>
        int TroopsMinDamage { get; set; }

        /// <summary>Наносимая урон нашими максимальный</summary>
        int TroopsMaxDamage { get; set; }

        /// <summary>Наносимая урон будующими минимальный</summary>
        int FutureTroopsMinDamage { get; set; }

        /// <summary>Наносимая урон будующими максимальный</summary>
        int FutureTroopsMaxDamage { get; set; }

        /// <summary>Наносимая урон специальными баф-юнитами минимальный</summary>
        int SpecialUnitsTroopsMinDamage { get; set; }

        /// <summary>Наносимая урон специальными баф-юнитами максимальный</summary>
        int SpecialUnitsTroopsMaxDamage { get; set; }

        /// <summary>Количество юнитов оставляемое в секторе после атаки</summary>
        int TroopsCountStayedInSector { get; set; }

        /// <summary>Типы локаций, которые можно атаковать</summary>
        List<RaidLocationKindId> RaidLocationKinds { get; set; }

        bool FilterTroopsByLocationType { get; set; }

        bool SpecialUnitsLocationsAttackEnabled { get; set; }

        /// <summary>Атака на спец.юнитах основными войсками</summary>
        bool SpecialUnitsLocationsUseMainTroops { get; set; }

        /// <summary>Атака на спец.юнитах будущими войсками</summary>
        bool SpecialUnitsLocationsUseFutureTroops { get; set; }

        /// <summary>Максимальный уровень локаций для атаки спец.юнитами</summary>
        int SpecialUnitsMaxLocationLevel { get; set; }

        bool GeneralEnabled { set; }

        bool UseGenerals { get; set; }

        /// <summary>
        /// Доступность будущих локаций (зависящих от выбранного аккаунта)
        /// </summary>
        void FutureLocationsEnabled(bool value);

        /// <summary>
        /// Доступность локаций с особыми юнитами (зависящих от выбранного аккаунта)
        /// </summary>
        void SpecialUnitsLocationsEnabled(bool value);

        /// <summary>
        /// Содержит типы юнитов доступные для атаки
        /// </summary>
        /// <param name="values"></param>
        void EnableTroopsKinds(List<TroopsKindId> values);

        void RefreshTroops(Dictionary<TroopsVO, bool> value);

        /// <summary>
        /// Возвращает список выбранных МОИХ типов юнитов
        /// </summary>
        /// <returns></returns>
        List<int> GetSelectedTroopTypes();

        /// <summary>
        /// Содержит типы юнитов доступные для атаки
        /// </summary>
        /// <param name="values"></param>
        void EnableFutureTroopsKinds(List<TroopsKindId> values);

        void RefreshFutureTroops(Dictionary<TroopsVO, bool> value);

        /// <summary>
        /// Возвращает список выбранных БУДУЩИХ типов юнитов
        /// </summary>
        List<int> GetSelectedFutureTroopTypes();

        event EventHandler SelectedAccountItemChanged;

        event EventHandler Save;

        event EventHandler SaveAll;
    }
}
