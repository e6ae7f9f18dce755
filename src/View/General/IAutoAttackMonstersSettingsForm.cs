/*
 * Describes internal settings for automatic general-related tasks across accounts. These include
 * monster attacks, alliance tower upgrades and rewards, raising general rank up to a chosen
 * rarity, energy restore and refill, drop scrolls and tavern quests. They also include unfreezing
 * generals either with topazes or through the black market. Every flag and number can be both read
 * and written, except EnableAutoImproveAllianceTower, which has only a setter.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Generals.Enums;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.General
{
    /// <summary>
    /// The numeric settings are plain ints, and the contract enforces no range on them. They are
    /// the attack period in seconds, the minimum floor and maximum price for unfreezing with
    /// topazes, and the minimum topaz price for the black market route.
    /// </summary>
    interface IAutoAttackMonstersSettingsForm : IBaseComponent
    {
        /// <summary>
        /// Checked accounts and selected accounts are two distinct lists, each with its own change
        /// event further down, and the presenter both sets and reads them.
        /// </summary>
        List<AccountItem> CheckedAccountItems { get; set; }

        List<AccountItem> SelectedAccountItems { get; set; }

        /// <summary>
        /// Автоулучшение башни должно быть активно
        /// </summary>
        bool EnableAutoImproveAllianceTower { set; }

        /// <summary>
        /// АвтоАтака по локации должна быть активно
        /// </summary>
        bool AutoAttackMonstersEnable { get; set; }

        /// <summary>
        /// Атаковать с активными генералами
        /// </summary>
        bool AutoAttackMonstersUseActiveGenerals { get; set; }

        /// <summary>
        /// Атаковать заблокированного генерала
        /// </summary>
        bool AttackLockedGeneralEnable { get; set; }

        /// <summary>
        /// Период срабатывания атаки в секундах
        /// </summary>
        int AutoAttackMonstersPeriodSeconds { get; set; }

        /// <summary>
        /// АвтоУлучшение башни - общее включение
        /// </summary>
        bool AutoImproveAllianceTowerEnable { get; set; }

        /// <summary>
        /// АвтоУлучшение башни - получение награды
        /// </summary>
        bool AutoImproveAllianceTowerGetRewardEnable { get; set; }

        /// <summary>
        /// АвтоУлучшение генерала - общее включение
        /// </summary>
        bool AutoRaiseGeneralRankEnable { get; set; }

        /// <summary>
        /// АвтоУлучшение генерала - использовать заблокированного
        /// </summary>
        bool AutoRaiseGeneralRankUseLocked { get; set; }

        /// <summary>
        /// АвтоУлучшение генерала - улучшать с максимальной редкости
        /// </summary>
        bool AutoRaiseGeneralFromMax { get; set; }

        /// <summary>
        /// АвтоУлучшение генерала - максимальная редкость
        /// </summary>
        GeneralRarityEnum AutoRaiseGeneralMaxRarity { get; set; }

        /// <summary>
        /// АвтоВосстановление энергии генералов - общее включение
        /// </summary>
        bool AutoRestoreEnergyEnable { get; set; }

        /// <summary>
        /// АвтоВосстановление энергии генералов - увеличение текущего максимума
        /// </summary>
        bool AutoRefillEnergyEnable { get; set; }
         
        /// <summary>
        /// Использовать карты на генералах
        /// </summary>
        bool AutoUseGeneralDropScroll { get; set; }

        /// <summary>
        /// АвтоКвесты - общее включение
        /// </summary>
        bool AutoGeneralTavernQuestEnable { get; set; }

        /// <summary>
        /// Авторазморозки генералов используя топазы
        /// </summary>
        bool AutoUnfreezeGeneralUsingTopazesEnable { get; set; }

        /// <summary>
        /// Минимальный этаж как разморозки генералов используя топазы
        /// </summary>
        int AutoUnfreezeGeneralMinFloor { get; set; }

        /// <summary>
        /// Максимальная стоимоть разморозки генералов используя топазы
        /// </summary>
        int AutoUnfreezeGeneralMaxUnfreezePrice { get; set; }

        /// <summary>
        /// Авторазморозки генералов используя черный рынок
        /// </summary>
        bool AutoUnfreezeGeneralUsingBlackMarketEnable { get; set; }

        /// <summary>
        /// Минимальная цена в топазах для разморозки генералов используя черный рынок
        /// </summary>
        int AutoUnfreezeGeneralUsingBlackMarketMinTopazesPrice { get; set; }

        event EventHandler CheckedAccountsChanged;

        event EventHandler SelectedAccountsChanged;

        /// <summary>
        /// Raised when the user asks to store the settings, which the presenter then reads from the
        /// properties above.
        /// </summary>
        event EventHandler SaveClick;
    }
}
