/*
 * Joins the auto-attack-monsters window to the accounts: the selected account's settings show
 * (a new account's are the window's defaults), and Save keeps the window's settings in every
 * checked account, then has the accounts file written. The alliance tower can be set for an
 * account in an alliance.
 */
using System.Linq;
using Manager.Controller.Notifications;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Accounts;
using Manager.View.Core;
using Manager.View.WindowSystem;

namespace Manager.View.General
{
    public class AutoAttackMonstersSettingsFormMediator : BaseComponentMediator
    {
        public const string NAME = "AutoAttackMonstersSettingsFormMediator";

        public AutoAttackMonstersSettingsFormMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
        }

        private IAutoAttackMonstersSettingsForm Component => (IAutoAttackMonstersSettingsForm)ViewComponent;

        protected override void InternalOnRegister()
        {
            Component.SelectedAccountsChanged += (s, e) => Show(Component.SelectedAccountItems.FirstOrDefault());
            Component.SaveClick += (s, e) => Save();

            var first = DependencyResolver.Resolve<IAccountsService>().Accounts.FirstOrDefault();
            if (first == null)
                return;
            Component.SelectedAccountItems = new System.Collections.Generic.List<AccountItem> { first };
            Show(first);
        }

        private void Show(AccountItem account)
        {
            if (account == null)
                return;
            var settings = account.AutoAttackMonstersSettings ?? new AutoAttackMonstersSettingsEntity();
            Component.EnableAutoImproveAllianceTower = !string.IsNullOrEmpty(account.AllianceName);
            Component.AutoAttackMonstersEnable = settings.AutoAttackMonstersEnable;
            Component.AutoAttackMonstersUseActiveGenerals = settings.AutoAttackMonstersUseActiveGenerals;
            Component.AttackLockedGeneralEnable = settings.AttackLockedGeneralEnable;
            Component.AutoAttackMonstersPeriodSeconds = settings.AutoAttackMonstersPeriodSeconds;
            Component.AutoImproveAllianceTowerEnable = settings.AutoImproveAllianceTowerEnable;
            Component.AutoImproveAllianceTowerGetRewardEnable = settings.AutoImproveAllianceTowerGetRewardEnable;
            Component.AutoRaiseGeneralRankEnable = settings.AutoRaiseGeneralRankEnable;
            Component.AutoRaiseGeneralRankUseLocked = settings.AutoRaiseGeneralRankUseLocked;
            Component.AutoRaiseGeneralFromMax = settings.AutoRaiseGeneralFromMax;
            Component.AutoRaiseGeneralMaxRarity = settings.AutoRaiseGeneralMaxRarity;
            Component.AutoRestoreEnergyEnable = settings.AutoRestoreEnergyEnable;
            Component.AutoRefillEnergyEnable = settings.AutoRefillEnergyEnable;
            Component.AutoUseGeneralDropScroll = settings.AutoUseGeneralDropScroll;
            Component.AutoGeneralTavernQuestEnable = settings.AutoGeneralTavernQuestEnable;
            Component.AutoUnfreezeGeneralUsingTopazesEnable = settings.AutoUnfreezeGeneralUsingTopazesEnable;
            Component.AutoUnfreezeGeneralMinFloor = settings.AutoUnfreezeGeneralMinFloor;
            Component.AutoUnfreezeGeneralMaxUnfreezePrice = settings.AutoUnfreezeGeneralMaxUnfreezePrice;
            Component.AutoUnfreezeGeneralUsingBlackMarketEnable = settings.AutoUnfreezeGeneralUsingBlackMarketEnable;
            Component.AutoUnfreezeGeneralUsingBlackMarketMinTopazesPrice = settings.AutoUnfreezeGeneralUsingBlackMarketMinTopazesPrice;
        }

        private void Save()
        {
            foreach (var account in Component.CheckedAccountItems)
            {
                account.AutoAttackMonstersSettings = new AutoAttackMonstersSettingsEntity
                {
                    AutoAttackMonstersEnable = Component.AutoAttackMonstersEnable,
                    AutoAttackMonstersUseActiveGenerals = Component.AutoAttackMonstersUseActiveGenerals,
                    AttackLockedGeneralEnable = Component.AttackLockedGeneralEnable,
                    AutoAttackMonstersPeriodSeconds = Component.AutoAttackMonstersPeriodSeconds,
                    AutoImproveAllianceTowerEnable = Component.AutoImproveAllianceTowerEnable,
                    AutoImproveAllianceTowerGetRewardEnable = Component.AutoImproveAllianceTowerGetRewardEnable,
                    AutoRaiseGeneralRankEnable = Component.AutoRaiseGeneralRankEnable,
                    AutoRaiseGeneralRankUseLocked = Component.AutoRaiseGeneralRankUseLocked,
                    AutoRaiseGeneralFromMax = Component.AutoRaiseGeneralFromMax,
                    AutoRaiseGeneralMaxRarity = Component.AutoRaiseGeneralMaxRarity,
                    AutoRestoreEnergyEnable = Component.AutoRestoreEnergyEnable,
                    AutoRefillEnergyEnable = Component.AutoRefillEnergyEnable,
                    AutoUseGeneralDropScroll = Component.AutoUseGeneralDropScroll,
                    AutoGeneralTavernQuestEnable = Component.AutoGeneralTavernQuestEnable,
                    AutoUnfreezeGeneralUsingTopazesEnable = Component.AutoUnfreezeGeneralUsingTopazesEnable,
                    AutoUnfreezeGeneralMinFloor = Component.AutoUnfreezeGeneralMinFloor,
                    AutoUnfreezeGeneralMaxUnfreezePrice = Component.AutoUnfreezeGeneralMaxUnfreezePrice,
                    AutoUnfreezeGeneralUsingBlackMarketEnable = Component.AutoUnfreezeGeneralUsingBlackMarketEnable,
                    AutoUnfreezeGeneralUsingBlackMarketMinTopazesPrice = Component.AutoUnfreezeGeneralUsingBlackMarketMinTopazesPrice
                };
            }
            SendNotification(NotificationNames.DELAYEDSAVE_SET);
        }
    }
}
