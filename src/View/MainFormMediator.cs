/*
 * Joins the main window to the application: it shows which game the program manages, loads the
 * settings and the accounts into the grid, shows the selected account's fields, signs the
 * accounts in (at start with the "autologin" argument, and from the menu), and opens the windows
 * and runs the commands that the window's menu asks for.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Manager.Common;
using Manager.Controller.Notifications;
using Manager.Dependency;
using Manager.Enums;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.Model.Proxy;
using Manager.Services.Accounts;
using Manager.Services.Settings;
using Manager.Services.UserServices;
using Manager.Model.Senders;
using Manager.View.Attacks;
using Manager.View.WindowSystem;
using PureMVC.Interfaces;

namespace Manager.View
{
    public partial class MainFormMediator : BaseComponentMediator
    {
        public const string NAME = "MainFormMediator";

        private readonly ISettingsService _settingsService;
        private readonly IAccountsService _accountsService;

        public MainFormMediator(MainForm viewComponent) : base(NAME, viewComponent)
        {
            _settingsService = DependencyResolver.Resolve<ISettingsService>();
            _accountsService = DependencyResolver.Resolve<IAccountsService>();
        }

        public IMainForm Component => (IMainForm)ViewComponent;

        public override IEnumerable<string> ListNotificationInterests => new[]
        {
            NotificationNames.ACCOUNTS_LIST_CHANGED,
            Notifications.MSG_SHOW_SENDDRAWINGFORM
        };

        protected override void InternalOnRegister()
        {
            Component.ManagerName = Game.Instance is IGame game ? game.Name : "";
            Component.AccountsSelectIndexChanged += Component_AccountsSelectIndexChanged;
            Component.SingInSelectedAccounts += (s, e) => SignIn(Component.SelectedAccounts);
            Component.SingInRefresh += (s, e) => SignIn(_accountsService.Accounts.Where(a => a.Enabled));
            RegisterSettingsWindows();
            Component.MapFormOpen += (s, e) => new Map.MapForm().Show();
            Component.EnableAccountMenuClicked += (s, e) =>
            {
                Component.SelectedAccounts.ForEach(a => a.Enabled = e.Result);
                SendNotification(NotificationNames.DELAYEDSAVE_SET);
            };
            Component.MarkAllBattleResultRead += (s, e) =>
            {
                if (Component.SelectedAccount != null)
                    SendNotification(CommandList.MARK_ALL_BATTLE_RESULT_READ, Component.SelectedAccount);
            };
            Component.MarkAllMessagesRead += (s, e) => SendNotification(CommandList.MARK_ALL_MESSAGES_READ, Component.SelectedAccount);
            Component.ManageDatabaseFormOpen += (s, e) => SendNotification(CommandList.MANAGE_DATABASE,
                new Model.Senders.ManageDatabaseCommandSender { ShowSelectAccount = true });
            Component.SendTroopsFormOpen += (s, e) => OpenSendTroops();
            Component.SkillsFormOpenClick += (s, e) => new Skills.SkillsForm().Show();
            Component.AutoBuyTroopsFormOpen += (s, e) => new Buy.AutoBuyTroopsForm().Show();
            Component.AutoAttackMonstersOpenClick += (s, e) => new General.AutoAttackMonstersSettingsForm().Show();
            Component.AutoSendResourcesMenuClicked += (s, e) => SendNotification(CommandList.AUTO_SEND_RESOURCES, _accountsService.Accounts.ToList());
            Component.ViewerFormOpen += (s, e) =>
            {
                if (_accountsService.SelectedAccount?.SID != null)
                    new Attacks.UnitsViewerForm { LoadParameters = _accountsService.SelectedAccount }.Show();
            };
            Component.TechnologyFormOpenClick += (s, e) => new Drawing.TechnologiesForm().Show();

            _settingsService.InitMainSettings();
            RegisterBalanceWindow();
            _accountsService.Accounts.Clear();
            var accounts = _settingsService.LoadAccounts(MainApplication.Instance().Settings?.SocialNetwork);
            foreach (var account in accounts)
                _accountsService.Accounts.Add(account);
            _accountsService.AccountsLoaded = true;
            Component.Accounts = accounts;
            Component.StatusMessage = accounts.Count + " accounts";

            var proxy = (ProxyToGUI)Facade.RetrieveProxy(ProxyToGUI.NAME);
            if (proxy != null && proxy.StatusproceedLogin)
                SignIn(accounts.Where(a => a.Enabled));
        }

        protected override void InternalHandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                case NotificationNames.ACCOUNTS_LIST_CHANGED:
                    var accounts = (IList<AccountItem>)notification.Body;
                    Component.RefreshAccountsMenu(accounts);
                    Component.StatusMessage = accounts.Count + " accounts";
                    var selected = Component.SelectedAccount;
                    if (selected != null)
                        ShowAccount(selected);
                    break;
                case Notifications.MSG_SHOW_SENDDRAWINGFORM:
                    new Drawing.SendDrawingForm { LoadParameters = notification.Body }.Show();
                    break;
            }
        }

        /// <summary>
        /// Each account signs in on its own pool thread, so the window stays responsive.
        /// </summary>
        public IList<Task> SignIn(IEnumerable<AccountItem> accounts)
        {
            return accounts.ToList()
                .Select(account => Task.Run(() => Facade.SendNotification(CommandList.GAME_SIGN_IN, account)))
                .ToList();
        }

        private void Component_AccountsSelectIndexChanged(object sender, ResultEventArgs<AccountItem> e)
        {
            _settingsService.Account = e.Result;
            _accountsService.SelectedAccount = e.Result;
            ShowAccount(e.Result);
        }

        /// <summary>
        /// The send-troops window of the selected (signed-in) account.
        /// </summary>
        private void OpenSendTroops()
        {
            var account = _accountsService.SelectedAccount;
            if (account?.SID == null)
                return;
            new SendTroopsForm { SelectedAccount = account, LoadParameters = new SendTroopsFormSender { SocialID = account.SocialProfileID } }.Show();
        }

        private void ShowAccount(AccountItem account)
        {
            Component.AccountName = account.ToString();
            Component.AccountEnable = account.Enabled;
            Component.SocialID = account.SocialProfileID;
            Component.Level = account.Level.ToString();
            Component.AllianceName = account.AllianceName;
            Component.AttackCount = account.AttackCount.ToString();
            Component.Occupied = account.Occupied.ToString();
            Component.FreeCaravansCount = account.FreeCaravansCount.ToString();
            Component.RobberyCounter = account.RobberyCounter.ToString();
            Component.BuildingWorkers = account.BuildingWorkers.ToString();
            Component.MissileCount = account.MissileCount.ToString();
            var offer = DependencyResolver.Resolve<IUserService>().GetTodayDataByType(account, ETypeDiscountOffer.OFFER_DAY);
            Component.DiscountOffer = offer == null ? "-" : offer.Value > 0 ? "Yes" : "No";
            var note = account.AutoSaveBaseNote;
            Component.RefreshSaveSectorInfo(!account.AutoSaveEnable ? "-" : account.AutoSaveToBunker ? Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_NAME_BUNKER)
                : note == null ? "-" : (note.SectorName + " (" + note.MapPos + ")").Trim(), note?.ID ?? 0);
            Component.LicenceExpirationDate = account.License.ExpirationDate?.ToShortDateString() ?? "-";
            Component.RefreshTroops(account.Troops);
        }
    }
}
