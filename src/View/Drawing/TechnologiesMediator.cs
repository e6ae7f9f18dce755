/*
 * Mediates the technologies window: it fills the form from the proxies and the technology helper
 * service with non-sitter accounts, the technology list, exclude items, active drawings and the
 * selected account's current research. Technology-changed and timer-refresh notifications, plus
 * Save, only start a 30-second timer. When the timer fires, Refresh forces a technology update,
 * repaints the form and hands the proxy a per-account schedule built by
 * CreateTechnologyAutoUpdateHash. Save also writes that schedule to the auto-update queue after
 * making sure every affected world has an Infrastructure entry. Exclude-list edits refresh at
 * once, boost purchases adjust credits and bonuses, and the send-drawing button is passed on as a
 * notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Dependency;
using Manager.Entity.Resource;
using Manager.Entity.Scene.Objects;
using Manager.Model.Entity;
using Manager.Model.Entity.Drawings;
using Manager.Model.Games;
using Manager.Model.Proxy;
using Manager.Model.Renovation.Flags;
using Manager.Services.Game.Technology;
using PureMVC.Interfaces;
using Manager.Common;
using Manager.Model.Senders;
using Manager.View.Map;
using Manager.View.Windows;
using Manager.View.Core;
using Manager.View.WindowSystem;

namespace Manager.View.Drawing
{
    public class TechnologiesMediator : BaseComponentMediator
    {
        /// <summary>
        /// Name passed to the base mediator when it registers.
        /// </summary>
        public static string NAME = "TechnologiesMediator";

        /// <summary>
        /// Resolved once in the constructor; supplies exclude lists, active drawings, account-based
        /// technology levels, current research and next-drawing times.
        /// </summary>
        private readonly ITehnologyHelperService _tehnologyHelperService;

        /// <summary>
        /// Used twice: as the timer interval, and as the window after a refresh during which new
        /// requests don't restart the timer.
        /// </summary>
        private const int RefreshDelayMilliseconds = 30000;

        /// <summary>
        /// Created and wired in the constructor but only started by StartRefreshTimer; AutoReset
        /// keeps its default, so once started it fires every interval until stopped.
        /// </summary>
        private System.Timers.Timer delayedRefreshTimer;

        /// <summary>
        /// Starts at MinValue so the first request always starts the timer; Refresh(bool) sets it
        /// at its end.
        /// </summary>
        private DateTime lastRefreshTime = DateTime.MinValue;

        /// <summary>
        /// Elapsed is subscribed only here, so restarting the timer never adds a second handler.
        /// </summary>
        public TechnologiesMediator(BaseComponent viewComponent):base(NAME, viewComponent)
        {
            _tehnologyHelperService = DependencyResolver.Resolve<ITehnologyHelperService>();

            delayedRefreshTimer = new System.Timers.Timer(RefreshDelayMilliseconds);
            delayedRefreshTimer.Elapsed += DelayedRefreshTimer_Elapsed;
        }

        /// <summary>
        /// Form events are hooked only when the mediator is registered, so none of these handlers
        /// run before that.
        /// </summary>
        protected override void InternalOnRegister()
        {
            Component.Load += Component_Load;
            Component.FormClosing += Component_FormClosing;
            Component.SelectedAccountChanged += Component_SelectedAccountChanged;
            Component.AddToExcludeList += Component_AddToExcludeList;
            Component.RemoveFromExcludeList += Component_RemoveFromExcludeList;
            Component.SendDrawingClick += SendDrawingClick;
            Component.SaveQueue += Save;
            Component.ResearchTechnology += ResearchTechnology;
            Component.BuyBoost += BuyBoost;
        }

        /// <summary>
        /// Only these two notifications reach InternalHandleNotification, and both just schedule a
        /// delayed refresh.
        /// </summary>
        public override IEnumerable<string> ListNotificationInterests
        {
            get { return new List<string>
            {
                Notifications.ToString(Notifications.MSG_TECHNOLOGYCHANGED),
                Notifications.ToString(Notifications.MSG_ALL_TIMEREFRESH)
            }; }
        }

        protected override void InternalHandleNotification(INotification notification)
        {
            switch (Notifications.ToEnumeratedValue(notification.Name))
            {
                case Notifications.TYPE.MSG_TECHNOLOGYCHANGED:
                    {
                        StartRefreshTimer();
                        break;
                    }
                case Notifications.TYPE.MSG_ALL_TIMEREFRESH:
                    {
                        StartRefreshTimer();
                        break;
                    }
            }
        }

        /// <summary>
        /// A direct cast, so a view that doesn't implement ITechnologiesForm throws
        /// InvalidCastException on first use.
        /// </summary>
        private ITechnologiesForm Component
        {
            get { return (ITechnologiesForm)ViewComponent; }
        }

        /// <summary>
        /// Sitter-mode accounts are left out here, as in Refresh and Save. The form gets its
        /// account list before GetSelectedAccount is called, and that account feeds both the active
        /// drawings and the current research.
        /// </summary>
        private void Component_Load(object sender, EventArgs e)
        {
            List<AccountItem> accounts = ProxyProvider.AccountProxy.Items.Where(a => !a.SitterMode).ToList();
            Component.SetAccounts(accounts);

            var technologyList = ProxyProvider.GameDatasProxy.GetTechnologies();
            Component.SetTechnologies(technologyList);

            var currentAccount = Component.GetSelectedAccount();
            Component.SetActiveDrawings(_tehnologyHelperService.GetActiveDrawings(currentAccount));
            // The exclude items cover every listed account, not only the selected one.
            Component.SetExcludeItems(_tehnologyHelperService.GetExcludeList(accounts, technologyList));

            RefreshCurrentReseachingTechnologies(currentAccount);
        }

        private void StartRefreshTimer()
        {
            // Don't restart the timer if the refresh happened recently
            // This way the refreshes aren't continuously postponed
            if (lastRefreshTime.AddMilliseconds(RefreshDelayMilliseconds) < DateTime.Now)
            {
                // Stop followed by Start restarts the countdown. Example: a refresh finishes at
                // second 0 and a request comes at second 10; 30 is not earlier than 10, so the
                // running timer keeps its schedule. A request at second 40 passes the test and
                // restarts the countdown.
                delayedRefreshTimer.Stop();
                delayedRefreshTimer.Start();
            }
        }

        private void Component_FormClosing(object sender, EventArgs e)
        {
            // Stopping here ends the repeating Elapsed events, so Refresh no longer runs for the
            // closing form.
            delayedRefreshTimer.Stop();
        }

        private void DelayedRefreshTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer always takes the forcing Refresh path.
            Refresh();
        }

        /// <summary>
        /// Sets ForceTechnologiesUpdate on the game data proxy before reloading and always passes
        /// updateHash as true. The exclude-list handlers call this directly for an immediate
        /// refresh.
        /// </summary>
        private void Refresh()
        {
            ProxyProvider.GameDatasProxy.ForceTechnologiesUpdate = true;
            Refresh(true);
        }

        /// <summary>
        /// The form first gets the general technology list and the exclude items. With an account
        /// selected, that list is replaced by the account-based amounts and the account's active
        /// drawings are set. The schedule hash always covers all non-sitter accounts, whatever is
        /// selected. lastRefreshTime is stamped last, so StartRefreshTimer measures its window from
        /// the end of the refresh.
        /// </summary>
        private void Refresh(bool updateHash)
        {
            List<AccountItem> accounts = ProxyProvider.AccountProxy.Items.Where(a => !a.SitterMode).ToList();
            var technologyList = ProxyProvider.GameDatasProxy.GetTechnologies();
            Component.SetTechnologies(technologyList);
            Component.SetExcludeItems(_tehnologyHelperService.GetExcludeList(accounts, technologyList));

            AccountItem account = Component.GetSelectedAccount();
            if (account != null)
            {
                var accountBasedTechnology = _tehnologyHelperService.GetTechnologiesByAccountBaseAmounts(account, technologyList);
                Component.SetTechnologies(accountBasedTechnology);
                Component.SetActiveDrawings(_tehnologyHelperService.GetActiveDrawings(account));
            }

            var refreshHash = CreateTechnologyAutoUpdateHash(accounts);
            ProxyProvider.SetTechnologyRefreshList(accounts, refreshHash, updateHash);
            lastRefreshTime = DateTime.Now;
        }

        /// <summary>
        /// With no account selected, the form falls back to the general technology list and gets an
        /// empty research array in place of the previous account's research.
        /// </summary>
        private void Component_SelectedAccountChanged(object sender, EventArgs e)
        {
            AccountItem account = Component.GetSelectedAccount();
            List<TechnologyItem> technologyList;
            if (account != null)
            {
                // Uses the overload without a technology list, unlike Refresh, which passes the
                // list it just loaded.
                technologyList = _tehnologyHelperService.GetTechnologiesByAccountBaseAmounts(account);
                Component.SetTechnologies(technologyList);
                RefreshCurrentReseachingTechnologies(account);
                Component.SetActiveDrawings(_tehnologyHelperService.GetActiveDrawings(account));
            }
            else
            {
                technologyList = ProxyProvider.GameDatasProxy.GetTechnologies();
                Component.SetTechnologies(technologyList);
                Component.SetCurrentResearchingTechnologies(new ResearchTechnologyItem[0]);
            }
        }

        private void RefreshCurrentReseachingTechnologies(AccountItem account)
        {
            Component.SetCurrentResearchingTechnologies(_tehnologyHelperService.GetCurrentResearchingTechnologies(account));
        }

        /// <summary>
        /// A selected account limits the saved schedule to that account and also reloads its
        /// research list; with no selection, every non-sitter account is saved. Either way a
        /// delayed refresh is then requested, subject to the cooldown in StartRefreshTimer.
        /// </summary>
        private void Save(object sender, EventArgs e)
        {
            AccountItem account = Component.GetSelectedAccount();
            if (account != null)
            {
                Component.SetCurrentResearchingTechnologies(_tehnologyHelperService.GetCurrentResearchingTechnologies(account));
                SaveTechnologyAutoUpdateQueue(CreateTechnologyAutoUpdateHash(new List<AccountItem> {account}));
            }
            else
            {
                var selAccounts = ProxyProvider.AccountProxy.Items.Where(a => !a.SitterMode);
                SaveTechnologyAutoUpdateQueue(CreateTechnologyAutoUpdateHash(selAccounts.ToList()));
            }
            StartRefreshTimer();
        }

        /// <summary>
        /// Groups accounts by the time left until their next drawing can be built. The key is days,
        /// hours and minutes, each formatted with at least two digits and joined by '|': 1 day, 3
        /// hours and 5 minutes gives "01|03|05". Seconds are dropped, so accounts within the same
        /// minute share a key. The inner map goes from planet id to drawing type as an int, and a
        /// repeated planet id under one key keeps the last value. An empty account list yields an
        /// empty dictionary.
        /// </summary>
        private Dictionary<string, Dictionary<int, int>> CreateTechnologyAutoUpdateHash(List<AccountItem> accounts)
        {
            var hash = new Dictionary<string, Dictionary<int, int>>();
            var technologyList = ProxyProvider.GameDatasProxy.GetTechnologies();
            foreach (var account in accounts)
            {
                var remainingTimePanel = _tehnologyHelperService.GetAfterBuildNextDrawingTimeStamp(account, technologyList);
                string hashkey = string.Format("{0}|{1}|{2}", remainingTimePanel.RemainingTime.Days.ToString("00"), remainingTimePanel.RemainingTime.Hours.ToString("00"), remainingTimePanel.RemainingTime.Minutes.ToString("00"));
                if (!hash.ContainsKey(hashkey)) hash.Add(hashkey, new Dictionary<int, int>());

                hash[hashkey][account.PlanetId] = (int)remainingTimePanel.DrawingType;
            }
            Log.InfoFormat("Hash count: {0}", hash.Count);

            return hash;
        }

        /// <summary>
        /// Makes sure every world reached by a planet in the hash has an Infrastructure entry,
        /// adding one with an empty item array when missing. It then writes the list back to the
        /// proxy and saves the hash as the auto-update queue. The lookup is by WorldId, so an
        /// existing entry is left unchanged and planets on the same world share one entry.
        /// </summary>
        private void SaveTechnologyAutoUpdateQueue(Dictionary<string, Dictionary<int, int>> hash)
        {
            IGeoSceneObjectProxy geoSceneObjectProxy = ProxyProvider.GeoSceneObjectProxy;
            List<Infrastructure> infrastructures = ProxyProvider.TechnologyAutoUpdateProxy.Infrastructures;

            foreach (var planets in hash)
            {
                foreach (var planet in planets.Value)
                {
                    var worldId = geoSceneObjectProxy.GetItem(planet.Key).WorldId;
                    var infrastructure = (from i in infrastructures where i.WorldId == worldId select i).FirstOrDefault();
                    if (infrastructure == null)
                    {
                        infrastructure = new Infrastructure { Items = new Item[0], WorldId = worldId };
                        infrastructures.Add(infrastructure);
                    }
                }
            }
            ProxyProvider.TechnologyAutoUpdateProxy.Infrastructures = infrastructures;
            ProxyProvider.TechnologyAutoUpdateProxy.SaveTechnologyAutoUpdateQueue(hash);
        }

        /// <summary>
        /// The selected account is dereferenced directly, so an account must be selected. The
        /// method makes sure that account's world has an Infrastructure entry, then reads and logs
        /// the stored level of the chosen technology for that player.
        /// </summary>
        private void ResearchTechnology(object sender, ResultEventArgs<ResearchTechnologyItem> e)
        {
            IGeoSceneObjectProxy geoSceneObjectProxy = ProxyProvider.GeoSceneObjectProxy;

            AccountItem account = Component.GetSelectedAccount();
            var worldId = geoSceneObjectProxy.GetItem(account.PlanetId).WorldId;
            Infrastructure infrastructure = ProxyProvider.TechnologyAutoUpdateProxy.Infrastructures.FirstOrDefault(i => i.WorldId == worldId);
            if (infrastructure == null)
            {
                infrastructure = new Infrastructure { Items = new Item[0], WorldId = worldId };
                ProxyProvider.TechnologyAutoUpdateProxy.Infrastructures.Add(infrastructure);
            }

            Log.Info("ResearchTechnology...");

            var baseDrawLevel = ProxyProvider.GameDatasProxy.GetTechnologyStatus(account.OgameId, account.Player.Name, e.Result.InfrastructureType);
            Log.InfoFormat("ResearchTechnology...{0}: Technology: {1}, Level: {2}", account.Player.Name, e.Result.InfrastructureType, baseDrawLevel);
        }

        private void BuyBoost(object sender, ResultEventArgs<ResearchTechnologyItem> e)
        {
            AccountItem account = Component.GetSelectedAccount();

            string resourceKind;
            // Each value of account.Planet is cast to int and the index of the largest is taken.
            // Aggregate keeps the earlier item only when it is strictly larger, so a tie goes to
            // the later index: values 5, 9, 9 give index 2. That index, cast to ResourceType,
            // chooses between the deuterium boost text and the shared boost text. An empty
            // sequence makes Aggregate throw.
            switch ((ResourceType)account.Planet.Cast<int>().ToArray().Select((v, i) => new { Val = v, Idx = i }).Aggregate((max, working) => (max.Val > working.Val) ? max : working).Idx)
            {
                case ResourceType.Deuterium:
                    resourceKind = ManagerWindows.Menu._3plus_Technology_TechnologyBoost;
                    break;
                default:
                    resourceKind = ManagerWindows.Menu._3plus_Technology_SharedTechnologyBoost;
                    break;
            }

            string credits = ApplicationMediator.Instance.Mediator.ProxyProvider.GameDatasProxy.Credits.ToString();
            // Only Yes buys the boost; No and Cancel leave credits and bonuses untouched. The
            // prompt is the chosen text filled with the player name and the current credits.
            if (MBox.Show(MBox.DialogType.YesNoCancel, "Researching " + e.Result.DrawingName, string.Format(resourceKind, account.Player.Name, credits)) == MBox.TypeResult.Yes)
            {
                // The credit count was read once as text above; here it is converted back and 25
                // is subtracted.
                ProxyProvider.GameDatasProxy.SetCredits(Convert.ToInt32(credits) - 25);

                Log.InfoFormat("SetBonus...{0}: For Technology Resource Boost: Credits: {1}", account.Player.Name, credits);
                BonusItem bonus = ProxyProvider.GameDatasProxy.GetBonus(account.OgameId, account.Player.Name, e.Result.InfrastructureType);

                // The same largest-value index as above, this time choosing which bonus fields
                // grow.
                switch ((ResourceType)account.Planet.Cast<int>().ToArray().Select((v, i) => new { Val = v, Idx = i }).Aggregate((max, working) => (max.Val > working.Val) ? max : working).Idx)
                {
                    case ResourceType.Deuterium:
                        // The increment depends on whether the player is a Collector and whether
                        // the coordinate is a planet; a non-Collector on a planet gets 0 added.
                        bonus.Deuterium += account.PlayerClass == PlayerClass.Collector ? (account.Coordinate.PlanetType == PlanetType.Planet ? 0.16 : 0.278) : (account.Coordinate.PlanetType == PlanetType.Planet ? 0 : 0.1);
                        Log.InfoFormat("SetBonus Type: Deuterium...{0}: For Technology Resource Boost: Bonus Deuterium: {1}", account.Player.Name, bonus.Deuterium);
                        break;
                    default:
                        bonus.Metal += account.PlayerClass == PlayerClass.Collector ? (account.Coordinate.PlanetType == PlanetType.Planet ? 0.25 : 0.278) : (account.Coordinate.PlanetType == PlanetType.Planet ? 0 : 0.16);
                        // Crystal grows only for Collectors.
                        bonus.Crystal += account.PlayerClass == PlayerClass.Collector ? (account.Coordinate.PlanetType == PlanetType.Planet ? 0.15 : 0.166) : 0;
                        Log.InfoFormat("SetBonus Type: Metal...{0}: For Technology Resource Boost: Bonus Metal: {1}, Crystal: {2}", account.Player.Name, bonus.Metal, bonus.Crystal);
                        break;
                }
                // The bonus is stored under the account's OgameId and player-name pair. It is
                // written to the configuration only when isRenovatedAddGameData is false.
                ProxyProvider.GameDatasProxy.SetBonus(new KeyValuePair<string, string>(account.OgameId, account.Player.Name), e.Result.InfrastructureType, bonus);

                if (!Flags.isRenovatedAddGameData)
                {
                    ProxyProvider.GameDatasProxy.SaveBonusConfiguration();
                }

                // The current research list is reloaded only after the bonus has been stored.
                RefreshCurrentReseachingTechnologies(account);
            }
        }

        /// <summary>
        /// Adding changes the list of the selected account, removing that of the entry's account
        /// (the list shows every account's entries); both then call the forcing Refresh at once,
        /// so they bypass the timer and its cooldown.
        /// </summary>
        private void Component_AddToExcludeList(object sender, ResultEventArgs<ResearchTechnologyItem> e)
        {
            AccountItem account = Component.GetSelectedAccount();
            ProxyProvider.GameDatasProxy.AddTechnologyToExcludeList(account, e.Result.InfrastructureType);
            Refresh();
        }

        private void Component_RemoveFromExcludeList(object sender, ResultEventArgs<ResearchTechnologyItem> e)
        {
            AccountItem account = e.Result.Owner;
            ProxyProvider.GameDatasProxy.RemoveTechnologyFromExcludeList(account, e.Result.InfrastructureType);
            Refresh();
        }

        private void SendDrawingClick(object sender, ResultEventArgs<SendDrawingFormSender> e)
        {
            // The SendDrawingFormSender from the form is passed on unchanged as the notification
            // body.
            Facade.SendNotification(Notifications.MSG_SHOW_SENDDRAWINGFORM, e.Result);
        }
    }
}
