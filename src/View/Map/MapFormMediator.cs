/*
 * PureMVC mediator that connects MapForm, through IMapForm, to the account cache and the resource
 * and account services. On registration it subscribes to the form's Load, account-change and
 * save-history events and fills the account list at once. Later, notifications about accounts,
 * servers, save history and map locations trigger either a list refresh or a resources refresh.
 * Account lists, selections and resources flow from the services into the form, while the form's
 * events come back as service calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.View.Attacks;
using Manager.View.CustomControls;
using Manager.View.WindowSystem;
using Manager.Entity;
using Manager.Model.Services;
using PureMVC.Interfaces;
using Manager.Model.All.Query;

namespace Manager.View.Map
{
    public class MapFormMediator : BaseComponentMediator
    {
        /// <summary>
        /// Key under which PureMVC registers this mediator; it is passed to the base constructor.
        /// </summary>
        public static string NAME = "MapFormMediator";

        public MapFormMediator(Core.BaseComponent viewComponent)
            : base(MapFormMediator.NAME, viewComponent)
        {
        }

        /// <summary>
        /// The subscriptions come before the first RefreshAccounts, so the selection it restores
        /// raises AccountsSelectedIndexChanged into this mediator.
        /// </summary>
        protected override void InternalOnRegister()
        {
            try
            {
                Component.Load += new EventHandler(ComponentLoad);
                Component.AccountsSelectedIndexChanged += new EventHandler(AccountsSelectedIndexChanged);
                Component.SaveHistoryClick += new ResultEventHandler<Boolean>(SaveHistoryClick);
                Component.AutoScanQuestion += new EventHandler(AutoScanQuestion);
                RefreshAccounts();
                RefreshSaveHistoryInfo();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only one family of map-location notifications is subscribed, chosen by
        /// Game.Instance.MapTownInfoNewVersion, although the handler lists cases for both families.
        /// </summary>
        public override IEnumerable<string> ListNotificationInterests
        {
            get
            {
                try
                {
                    IList<String> interests = new List<String>();
                    interests.Add(NotifcationID.ACCOUNT_STATSED_CHANGED);
                    interests.Add(NotifcationID.SERVER_CHANGED);
                    interests.Add(NotifcationID.SERVER_CONSTRUCTED);
                    interests.Add(NotifcationID.ACCOUNTS_CHANGED);
                    interests.Add(NotifcationID.SAVE_HISTORY_CHANGED);
                    if (Game.Instance.MapTownInfoNewVersion == false)
                    {
                        interests.Add(NotifcationID.MAP_LOCATION_OLD_ADD);
                        interests.Add(NotifcationID.MAP_LOCATION_OLD_STARTFARM);
                        interests.Add(NotifcationID.MAP_LOCATION_OLD_ADDMESSAGE);
                        interests.Add(NotifcationID.MAP_LOCATION_OLD_END);
                        interests.Add(NotifcationID.MAP_LOCATION_OLD_LOGED);
                        interests.Add(NotifcationID.MAP_LOCATION_OLD_SOLDIERS);
                        interests.Add(NotifcationID.MAP_TOWNRAIDLOCATION_OLD_ADD);

                    }
                    else
                    {
                        interests.Add(NotifcationID.MAP_LOCATION_ADD);
                        interests.Add(NotifcationID.MAP_LOCATION_STARTFARM);
                        interests.Add(NotifcationID.MAP_LOCATION_ADDMESSAGE);
                        interests.Add(NotifcationID.MAP_LOCATION_END);
                        interests.Add(NotifcationID.MAP_LOCATION_LOGED);
                        interests.Add(NotifcationID.MAP_LOCATION_SOLDIERS);
                        interests.Add(NotifcationID.MAP_TOWNRAIDLOCATION_ADD);
                    }
                    return interests;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        protected override void InternalHandleNotification(INotification notification)
        {
            try
            {
                switch (notification.Name)
                {
                    // The body is an account id. An id not found in AccountsCache triggers a full
                    // list rebuild. A known id with resources available refreshes the panel, which
                    // shows the selected account even when the notification was about another one.
                    case NotifcationID.ACCOUNT_STATSED_CHANGED:
                        {
                            if (!AccountsCache.AsList().Exists(new Predicate<AccountItem>(delegate(AccountItem a) { return a.ID == Convert.ToInt32(notification.Body); })))
                            {
                                RefreshAccounts();
                            }
                            else
                            {
                                AccountResources acRes = MainService.Instance.ResourcesService.GetAccountResources(Convert.ToInt32(notification.Body), false);
                                if (acRes != null)
                                {
                                    RefreshOwnResources();
                                }
                            }
                            break;
                        }
                    case NotifcationID.SERVER_CHANGED:
                    case NotifcationID.SERVER_CONSTRUCTED:
                    case NotifcationID.ACCOUNTS_CHANGED:
                        {
                            RefreshAccounts();
                            break;
                        }
                    case NotifcationID.SAVE_HISTORY_CHANGED:
                        {
                            RefreshSaveHistoryInfo();
                            break;
                        }
                    // Every map-location and raid-location notification, from either family,
                    // redraws the selected account's resources.
                    case NotifcationID.MAP_LOCATION_OLD_ADD:
                    case NotifcationID.MAP_LOCATION_OLD_STARTFARM:
                    case NotifcationID.MAP_LOCATION_OLD_ADDMESSAGE:
                    case NotifcationID.MAP_LOCATION_OLD_END:
                    case NotifcationID.MAP_LOCATION_OLD_LOGED:
                    case NotifcationID.MAP_LOCATION_OLD_SOLDIERS:

                    case NotifcationID.MAP_LOCATION_ADD:
                    case NotifcationID.MAP_LOCATION_STARTFARM:
                    case NotifcationID.MAP_LOCATION_ADDMESSAGE:
                    case NotifcationID.MAP_LOCATION_END:
                    case NotifcationID.MAP_LOCATION_LOGED:
                    case NotifcationID.MAP_LOCATION_SOLDIERS:
                    case NotifcationID.MAP_TOWNRAIDLOCATION_OLD_ADD:
                    case NotifcationID.MAP_TOWNRAIDLOCATION_ADD:
                        {
                            RefreshOwnResources();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message, ex);
            }
        }

        #region Properties

        /// <summary>
        /// The view component cast to IMapForm; a failed cast is rethrown.
        /// </summary>
        private IMapForm Component
        {
            get
            {
                try
                {
                    return (IMapForm)ViewComponent;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        #endregion


        /// <summary>
        /// Runs a second refresh when the form loads, in addition to the one at registration.
        /// </summary>
        private void ComponentLoad(object sender, EventArgs e)
        {
            try
            {
                RefreshAccounts();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Captures the selection before replacing the list, because setting Accounts can reset the
        /// combo box to its first item. The captured account is looked up again in AccountsCache by
        /// ID and may come back null. Only accounts with Enabled set are listed. Setting
        /// SelectedAccount afterwards raises AccountsSelectedIndexChanged, which calls UpdateMyRes
        /// for the selected account.
        /// </summary>
        private void RefreshAccounts()
        {
            try
            {
                AccountItem selectedAccount = null;
                if (this.Component.SelectedAccount != null)
                {
                    selectedAccount = AccountsCache.Get(x => x.Get(Component.SelectedAccount.ID));
                }
                this.Component.Accounts = AccountsCache.AsList().FindAll(new Predicate<AccountItem>((a) => { return a.Enabled; }));
                this.Component.SelectedAccount = selectedAccount;
                RefreshSaveHistoryInfo();
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Asks the resources service to update resources for the chosen account; with no selection
        /// nothing is requested.
        /// </summary>
        private void AccountsSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Component.SelectedAccount != null)
                {
                    MainService.Instance.ResourcesService.UpdateMyRes(this.Component.SelectedAccount.ID);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// The auto-scan's settings that OK last returned: where the sectors come from, which
        /// marks, how many drones, the pause between scans and the scouts.
        /// </summary>
        public AutoScanQuestionForm AutoScan { get; private set; }

        /// <summary>
        /// Offers the marks of the sectors tab's sectors and every troop kind for the scouts; OK
        /// keeps the answer and checks the auto-scan button.
        /// </summary>
        private void AutoScanQuestion(object sender, EventArgs e)
        {
            var marks = Component.TabSectors.Sectors.Select(s => s.Marks).Where(m => !string.IsNullOrEmpty(m)).Distinct()
                .Select((m, i) => new MarkEntity(i + 1, m, i)).ToList();
            var form = new AutoScanQuestionForm
            {
                Marks = marks,
                Troops = Model.Entity.Enums.TroopsVOList.Select(t => new TroopsTypeSelectControl.QueueItem { Troops = t }).ToList()
            };
            if (form.ShowDialog((IWin32Window)Component) != DialogResult.OK)
                return;
            AutoScan = form;
            Component.EnableAutoScan(true);
        }

        /// <summary>
        /// e.Result is the new save-history state, already inverted by the form from its ON/OFF
        /// label. It is saved first and RefreshSaveHistoryInfo runs after. Exceptions are rethrown.
        /// </summary>
        private void SaveHistoryClick(object sender, ResultEventArgs<Boolean> e)
        {
            try
            {
                MainService.Instance.AccountService.Save(e.Result);
                RefreshSaveHistoryInfo();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Shows whether sector histories are saved, as the account service keeps it.
        /// </summary>
        private void RefreshSaveHistoryInfo()
        {
            Component.RefreshSaveHistoryInfo(MainService.Instance.AccountService.SaveHistory);
        }

        /// <summary>
        /// Pushes the selected account's resources into the form, or null to clear the panel when
        /// no account is selected. The false argument is passed unchanged to GetAccountResources.
        /// </summary>
        private void RefreshOwnResources()
        {
            try
            {
                if (Component.SelectedAccount != null)
                {
                    this.Component.SetOwnResources(MainService.Instance.ResourcesService.GetAccountResources(Component.SelectedAccount.ID, false));
                }
                else
                {
                    this.Component.SetOwnResources(null);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message, ex);
            }
        }
    }
}
