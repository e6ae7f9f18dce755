/*
 * A view contract for the main window: the presenter pushes status text, account data, troops and
 * limits into it, reads back the selected accounts, troops and grid column state, and subscribes
 * to many events for menu clicks, form openings and send actions. Most menu toggles are typed by
 * bool, and the many Enable... methods take a bool so the presenter can set toggle state on the
 * window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Manager.Common;
using Manager.Model.Entity;
using Manager.View.Core;
using Manager.Entity.Users.Troops;

namespace Manager.View
{
    public interface IMainForm : IBaseComponent
    {

        /// <summary>
        /// These labels are set-only strings, even numeric ones such as Level, AttackCount and
        /// MissileCount, so the presenter formats them before passing them in and cannot read them
        /// back.
        /// </summary>
        string ManagerName { set; }

        /// <summary>
        /// Get-only IBindingList: the presenter cannot replace the grid source but can work with
        /// the list the window exposes.
        /// </summary>
        IBindingList GridSource { get; }

        string StatusMessage { set; }

        string AccountName { set; }

        string LicenceExpirationDate { set; }

        bool AccountEnable { set; }

        bool RestoreSession { set; }

        string SocialID { set; }

        string Level { set; }

        string AllianceName { set; }

        string AttackCount { set; }

        string Occupied { set; }

        string FreeCaravansCount { set; }

        string RobberyCounter { set; }

        string BuildingWorkers { set; }

        string MissileCount { set; }

        string DiscountOffer { set; }

        /// <summary>
        /// Accounts is set-only while SelectedAccount and SelectedAccounts are get-only: the list
        /// goes in and the selection comes out.
        /// </summary>
        List<AccountItem> Accounts { set; }

        AccountItem SelectedAccount { get; }

        List<AccountItem> SelectedAccounts { get; }

        /// <summary>
        /// A read-write map from a string key to a visibility flag, so the presenter can restore
        /// saved column visibility and read it back.
        /// </summary>
        Dictionary<string, bool> MapGridColumnsVisibility { get; set; }

        bool IsNewVersionReady { get; }

        void InitDataGridView();

        void RefreshColumns();

        void SetUpdaterUrl(string value);

        /// <summary>
        /// Takes IList&lt;AccountItem&gt;, a wider type than the List&lt;AccountItem&gt; that the
        /// Accounts setter takes.
        /// </summary>
        void RefreshAccountsMenu(IList<AccountItem> accounts);

        void SetAutoConversationResourcesMenuVisible(bool value);

        void SetAutoCreateCyborgsMenuText();

        void SetUpgradeAllGems(bool value);

        void SetTreatMassacreTroops(bool value);

        void SetAttackMode(bool value);

        void RefreshSaveSectorInfo(string value, int id);

        /// <summary>
        /// A nullable bool, so callers can pass null as a third state besides on and off.
        /// </summary>
        void EnableFutureTroops(bool? value);
        /// <summary>
        /// RefreshTroops pairs with GetMySelectedTroops and RefreshSavedTroops with
        /// GetSavedSelectedTroops; each pair pushes a Troops object in and reads a Troops selection
        /// back.
        /// </summary>
        void RefreshTroops(Troops troops);

        void RefreshSavedTroops(Troops troops);

        Troops GetMySelectedTroops();

        Troops GetSavedSelectedTroops();

        void RefreshLimit(List<LimitEntity> limits);

        /// <summary>
        /// Takes no argument, unlike the Enable... methods that follow, which each take a bool.
        /// </summary>
        void EnableControls();

        void EnableSaveDatabaseIcon(bool value);

        void SetTooltipText(int timeout, string text, string title);

        void EnableBalanceMenu(bool value);

        void EnableSendTroopsGroup(bool value);

        void EnableSendResourcesGroup(bool value);

        /// <summary>
        /// EnableAutoSave through EnableGameClient each take a single bool; several match a
        /// ...MenuClicked event below by name, such as EnableAutoFarm and AutoFarmMenuClicked.
        /// </summary>
        void EnableAutoSave(bool value);

        void EnableAutoSendTroops(bool value);

        void EnableAutoSendResources(bool value);

        void EnableAutoBuyTroops(bool value);

        void EnableAutoBuyBuildings(bool value);

        void EnableAutoFarm(bool value);

        void EnableAutoInventory(bool value);

        void EnableAutoAttackLocationsAndStorages(bool value);

        void EnableAutoCollectResources(bool value);

        void EnableAutoQuests(bool value);

        void EnableAutoImproveGenerals(bool value);

        void EnableAutoResearchTechnologies(bool value);

        void EnableAutoImproveSkills(bool value);
        void EnableGameClient(bool value);

        void HideToTray();

        /// <summary>
        /// Takes the whole SettingsEntity rather than a single sound choice, so the window picks
        /// what it needs from the settings.
        /// </summary>
        void PlayAttackSound(SettingsEntity settings);

        /// <summary>
        /// StartUpTimerStart and StartUpTimerStop pair with the StartUpTimerTick event below.
        /// </summary>
        void StartUpTimerStart();

        void StartUpTimerStop();

        void NewVersionAvailable(string version);

        void RefreshDataFormStatic();

        /// <summary>
        /// Returns a view model rather than a bool, so the answer can carry more than yes or no.
        /// </summary>
        ClosingAppQuestionViewModel ShowClosingAppQuestionForm();

        /// <summary>
        /// Exposes the Windows Forms FormWindowState, which ties this contract to
        /// System.Windows.Forms.
        /// </summary>
        System.Windows.Forms.FormWindowState WindowState { get; set; }

        void ShowMinimizedMenu(int attacks, bool showMenu);

        /// <summary>
        /// The callback gets the concrete MainForm type, not this interface.
        /// </summary>
        void ExecuteWhenReady(Action<MainForm> action);

        #region Events

        event EventHandler OpenSiteDownloadUrl;

        event EventHandler StartUpTimerTick;

        event EventHandler MapGridColumnsChanged;

        event ResultEventHandler<string> SocialIdClicked;

        /// <summary>
        /// Добавить в Избранное
        /// </summary>
        event ResultEventHandler<List<int>> FavoritesAdd;

        /// <summary>
        /// Добавить в Друзья
        /// </summary>
        event ResultEventHandler<List<int>> FriendAdd;

        /// <summary>
        /// Like FavoritesAdd and FriendAdd, the robbery queue events are typed by a list of int.
        /// </summary>
        event ResultEventHandler<List<int>> AutoRobberyQueueAdd;

        event ResultEventHandler<List<int>> AutoRobberyQueueRemove;

        /// <summary>
        /// These form-opening and click events carry no payload of their own; SelectedAccount and
        /// SelectedAccounts are the getters that expose the selection.
        /// </summary>
        event EventHandler AccountsManagerOpen;

        event EventHandler MapFormOpen;

        event EventHandler SimulatorFormOpen;

        event EventHandler AttacksViewerFormOpen;

        event EventHandler StartGameClient;

        event EventHandler MarkAllBattleResultRead;

        event EventHandler MarkAllMessagesRead;

        event EventHandler SendTroopsFormOpen;

        event EventHandler SendTroopsGroupFormOpen;

        event EventHandler SendMissileFormOpen;

        event EventHandler SendGroupMissileFormOpen;

        event EventHandler SendResourcesFormOpen;
        event EventHandler SendResourcesGroupFormOpen;

        event EventHandler AutoSendResourcesFormOpen;

        event EventHandler BuyTroopsFormOpen;
        event EventHandler AutoBuyTroopsFormOpen;

        event EventHandler AutoBuyBuildingsFormOpen;

        event EventHandler ViewerFormOpen;

        event EventHandler MarksEditorFormOpen;

        event EventHandler SettingsFormOpen;

        event EventHandler ManageDatabaseFormOpen;

        event EventHandler RestoreSettingsFormOpen;

        event EventHandler ChangeGameFormOpen;

        event EventHandler SendFeedbackClick;

        event EventHandler FavoritesClick;

        event EventHandler BalanceClick;
        event EventHandler TariffPlanPaymentClick;
        event EventHandler AccountMenuOpened;

        event EventHandler UpgradeAllGemsClicked;

        event EventHandler TreatMassacreTroops;

        event EventHandler SaveSectorFormOpen;

        event EventHandler MarketClick;

        event EventHandler BlackMarketClick;
        event EventHandler BuyBoostGroupClick;
        event EventHandler AddTradeOfferClick;
        event EventHandler TechnologyFormOpenClick;
        event EventHandler ConsulateFormOpenClick;
        event EventHandler SkillsFormOpenClick;
        event EventHandler DragonFormOpenClick;
        event EventHandler AutoAttackMonstersOpenClick;
        event EventHandler AutoImproveTroopsTierOpenClick;
        event EventHandler AutoInventorySettingsFormOpenClick;
        event EventHandler AutoFarmFormOpenClick;
        event EventHandler AutoCollectResourcesFormClicked;

        event EventHandler AutoAttackLocationsFormOpenClick;

        event EventHandler AutoAttackStoragesFormOpenClick;

        event EventHandler AutoBuyRobotBoostResourcesBuildingClick;

        event EventHandler AutoQuestFormOpenClick;

        event EventHandler TipsFormOpen;

        event EventHandler AboutFormOpen;

        event EventHandler TestClick;

        /// <summary>
        /// The menu events from here on are typed by bool, matching the bool that the Enable...
        /// methods above take.
        /// </summary>
        event ResultEventHandler<bool> EnableAccountMenuClicked;

        event ResultEventHandler<bool> RestoreSessionMenuClicked;

        /// <summary>
        /// Включить-выключить боты на всех аккаунта
        /// </summary>
        event ResultEventHandler<bool> AllScriptsMenuClicked;

        event ResultEventHandler<bool> AutoSaveMenuClicked;

        event ResultEventHandler<bool> AutoSendTroopsMenuClicked;

        event ResultEventHandler<bool> AutoSendResourcesMenuClicked;

        /// <summary>
        /// SetAutoConversationResourcesMenuVisible and SetAutoCreateCyborgsMenuText above are the
        /// setters this interface offers next to these two events.
        /// </summary>
        event ResultEventHandler<bool> AutoConversationResourcesMenuClicked;

        event ResultEventHandler<bool> AutoCreateCyborgsMenuClicked;

        event ResultEventHandler<bool> AutoResearchTechnologiesMenuClicked;

        event ResultEventHandler<bool> AutoBuyBuildingsMenuClicked;

        event ResultEventHandler<bool> AutoBuyRobotBoostResourcesBuildingMenuClicked;

        event ResultEventHandler<bool> AutoBuyTroopsMenuClicked;

        event ResultEventHandler<bool> AutoBuyTrapsMenuClicked;

        event ResultEventHandler<bool> AutoCollectResourcesMenuClicked;

        event ResultEventHandler<bool> AutoFarmMenuClicked;

        event ResultEventHandler<bool> AutoAttackLocationsMenuClicked;

        event ResultEventHandler<bool> AutoAttackStoragesMenuClicked;

        event ResultEventHandler<bool> AutoDailyQuestMenuClicked;

        event ResultEventHandler<bool> AutoQuestMenuClicked;

        event ResultEventHandler<bool> AutoImproveSkillsMenuClicked;

        event ResultEventHandler<bool> AutoImproveDragonMenuClicked;

        event ResultEventHandler<bool> AutoAttackMonstersMenuClicked;

        event ResultEventHandler<bool> AutoImproveTroopsTierMenuClicked;

        event ResultEventHandler<bool> AutoTreatMenuClicked;

        event ResultEventHandler<bool> AutoInventoryMenuClicked;

        /// <summary>
        /// Select Account Before Open Form
        /// </summary>
        event ResultEventHandler<AccountItem> AccountsSelectIndexChanged;

        /// <summary>
        /// The three sign-in events carry no payload; SelectedAccounts is the getter that exposes
        /// which accounts are chosen.
        /// </summary>
        event EventHandler SingInRefresh;

        event EventHandler SingInSelectedAccounts;

        event EventHandler UpdateSocialNetworkDataAndSingInSelectedAccounts;

        /// <summary>
        /// SaveAllTroops carries no payload, while ReturnSavedTroops is typed by int.
        /// </summary>
        event EventHandler SaveAllTroops;

        event ResultEventHandler<int> ReturnSavedTroops;

        /// <summary>
        /// The four send events carry no payload; SendFriendCaravan and SendFriendReinforcement are
        /// typed by an AccountItem.
        /// </summary>
        event EventHandler SendIntelligence;

        event EventHandler SendAttack;

        event EventHandler SendOccupation;

        event EventHandler SendReinforcement;
        event ResultEventHandler<AccountItem> SendFriendCaravan;
        event ResultEventHandler<AccountItem> SendFriendReinforcement;

        /// <summary>
        /// Each Limits... event is typed by int; RefreshLimit is the method that pushes the
        /// List&lt;LimitEntity&gt; into the window.
        /// </summary>
        event ResultEventHandler<int> LimitsSendIntelligence;

        event ResultEventHandler<int> LimitsSendAttack;

        event ResultEventHandler<int> LimitsSendOccupation;

        event ResultEventHandler<int> LimitsSendMissile;

        event ResultEventHandler<int> LimitsSendReinforcement;

        event ResultEventHandler<int> LimitsSendFriendCaravan;

        #endregion
    }
}
