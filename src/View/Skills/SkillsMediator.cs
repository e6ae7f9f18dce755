/*
 * Connects the skills form to application notifications. Account list changes refresh the grid
 * with connected accounts only, loaded static skill data builds the form's columns, and a save-on
 * notification hands a queue dictionary on for saving. In the other direction, the form's
 * SaveQueue event becomes a DELAYEDSAVE_SET notification. A 30-second timer is created with the
 * mediator and stops itself whenever it fires, so it runs once each time StartRefreshTimer
 * restarts it.
 */
using Manager.Controller.Notifications;
using Manager.Dependency;
using Manager.Entity;
using Manager.Model.Entity;
using Manager.Services.Accounts;
using Manager.View.Core;
using Manager.View.WindowSystem;
using PureMVC.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;


namespace Manager.View.Skills
{
    public class SkillsMediator : BaseComponentMediator
    {
        public static string NAME = "SkillsMediator";
        /// <summary>
        /// Delay in milliseconds; 30000 is 30 seconds.
        /// </summary>
        private const int RefreshDelayMilliseconds = 30000;

        private System.Timers.Timer delayedRefreshTimer;
        private DateTime lastRefreshTime = DateTime.MinValue;

        public SkillsMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
            // No SynchronizingObject is set, so Elapsed is raised on a thread pool thread, off the
            // UI thread.
            delayedRefreshTimer = new System.Timers.Timer(RefreshDelayMilliseconds);
            delayedRefreshTimer.Elapsed += DelayedRefreshTimer_Elapsed;
        }

        protected override void InternalOnRegister()
        {
            // Subscribes once per registration; every queue change in the form leads to SaveQueue
            // below.
            Component.SaveQueue += SaveQueue;
            Component.FormClosing += Component_FormClosing;

            // A window opened after sign-in gets the skills and accounts that are already there.
            if (StaticDataManager.IsLoaded)
                Component.StaticSkillsData = StaticDataManager.Data.SkillData;
            Refresh();
        }

        public override IEnumerable<string> ListNotificationInterests
        {
            get
            {
                return new[]
                {
                    NotificationNames.ACCOUNTS_LIST_CHANGED,
                    NotificationNames.ACCOUNTS_CHARACTERISTICS_CHANGED,
                    NotificationNames.ACCOUNTS_SKILLS_CHANGED,
                    NotificationNames.STATIC_SKILLS_LOADED,
                    NotificationNames.SKILLSFORM_SAVE_ON,
                    NotificationNames.PROGRAM_ENTER_DEBUG_MODE
                };
            }
        }

        protected override void InternalHandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                // recopies all skills
                case NotificationNames.ACCOUNTS_LIST_CHANGED:
                    var accountsList = (List<AccountItem>)notification.Body;

                    // Only accounts in the Connected state reach the grid, and ToList passes a new
                    // list each time, so the form always rebuilds its rows.
                    Component.RefreshSkills(accountsList.Where(a => a.State == AccountState.Connected).ToList());


                    break;
                case NotificationNames.STATIC_SKILLS_LOADED:
                    // The form builds its grid columns from this data, so rows filled before it
                    // arrives have no skill columns.
                    Component.StaticSkillsData = (Manager.Entity.Static.StaticSkillData)notification.Body;
                    Refresh();
                    break;
                case NotificationNames.SKILLSFORM_SAVE_ON:
                    Dictionary<string, Dictionary<int, int>> hashed = (Dictionary<string, Dictionary<int, int>>)notification.Body;
                    SaveAutoUpdateQueue(hashed);
                    break;
                case NotificationNames.PROGRAM_ENTER_DEBUG_MODE:
                    Refresh(false);
                    break;
                case NotificationNames.ACCOUNTS_SKILLS_CHANGED:
                case NotificationNames.ACCOUNTS_CHARACTERISTICS_CHANGED:
                    StartRefreshTimer();
                    break;
            }
        }

        #region GUI Stuff

        private ISkillsForm Component
        {
            get
            {
                return (ISkillsForm)ViewComponent;
            }
        }

        private void Component_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Starts the timer to delay the next update query
        /// </summary>
        private void StartRefreshTimer()
        {
            // Stop then Start restarts the full 30-second countdown instead of keeping time
            // already elapsed.
            delayedRefreshTimer.Stop();
            delayedRefreshTimer.Start();
        }

        private void Component_FormClosing(object sender, EventArgs e)
        {
            delayedRefreshTimer.Stop();
        }

        /// <summary>
        /// Called when the delay timer elapses.
        /// </summary>
        private void DelayedRefreshTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            delayedRefreshTimer.Stop(); // We don't want the interval to repeat, only on schedule from code.
            var control = (Control)ViewComponent;
            if (control.IsHandleCreated)
                control.BeginInvoke(new MethodInvoker(Refresh));
        }

        #endregion GUI Stuff

        #region Data Refresh Logic

        /// <summary>
        /// Refreshes the data with the default value of <code>updateHash</code> (<code>true</code>).
        /// </summary>
        private void Refresh()
        {
            Refresh(true);
        }

        /// <summary>
        /// Shows the connected accounts' skills and the skill points; with updateHash the form's
        /// queue is first taken from the accounts' kept queues.
        /// </summary>
        private void Refresh( bool updateHash)
        {
            var accountsService = DependencyResolver.Resolve<IAccountsService>();
            var accounts = accountsService.Accounts.Where(a => a.State == AccountState.Connected).ToList();
            if (updateHash)
                Component.AutoUpdateHash = CreateAutoUpdateHash(accounts);
            Component.RefreshSkills(accounts);
            var account = accounts.Contains(accountsService.SelectedAccount) ? accountsService.SelectedAccount : accounts.FirstOrDefault();
            Component.RefreshSkillPoints(account?.SkillData?.SkillPoints ?? 0);
            lastRefreshTime = DateTime.Now;
        }

        /// <summary>
        /// Sets the queue for elements to be saved
        /// </summary>
        private void SaveQueue(object sender, System.EventArgs e)
        {
            // Sends the form's queue to be kept.
            SendNotification(NotificationNames.DELAYEDSAVE_SET, Component.AutoUpdateHash);
        }

        /// <summary>
        /// Keeps each connected account's part of the queue as its settings, and shows the queue.
        /// </summary>
        private void SaveAutoUpdateQueue(Dictionary<string, Dictionary<int, int>> hash)
        {
            foreach (var account in DependencyResolver.Resolve<IAccountsService>().Accounts.Where(a => a.State == AccountState.Connected))
            {
                Dictionary<int, int> levels;
                account.SkillsAutoUpdateQueue = hash.TryGetValue(account.Pseudo, out levels) ? new Dictionary<int, int>(levels) : new Dictionary<int, int>();
            }
            Component.AutoUpdateHash = hash;
            Refresh(false);
        }

        /// <summary>
        /// The account's kept target levels (a copy, which the form edits).
        /// </summary>
        private static Dictionary<int, int> GetAutoUpdateHash(AccountItem account)
        {
            return new Dictionary<int, int>(account.SkillsAutoUpdateQueue ?? new Dictionary<int, int>());
        }

        #endregion

        private Dictionary<string, Dictionary<int, int>> CreateAutoUpdateHash(List<AccountItem> accounts)
        {
            var hash = new Dictionary<string, Dictionary<int, int>>();

            // Only accounts that are connected and whose Location includes the Map flag get an
            // entry, keyed by Pseudo; Add throws if two such accounts share a Pseudo.
            foreach (AccountItem account in accounts.Where(a => a.State == AccountState.Connected && a.Location.HasFlag(AccountLocation.Map)))
            {
                hash.Add(account.Pseudo, GetAutoUpdateHash(account));
            }
            return hash;
        }

    }
}
