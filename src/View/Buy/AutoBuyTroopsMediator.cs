/*
 * Joins the auto-buy troops window to the accounts. It offers the troop kinds of the game's static
 * data, shows the chosen account's kept queues (one queue item per purchase, so repeated equal
 * items show as one row with its repeat count), rebuilds the rows when one is added or deleted,
 * and keeps the window's queues and switches in the selected account (Save) or in every account
 * (SaveAll), then has the accounts file written.
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Controller.Notifications;
using Manager.Dependency;
using Manager.Entity;
using Manager.Model.Entity;
using Manager.Services.Accounts;
using Manager.View.Core;
using Manager.View.WindowSystem;

namespace Manager.View.Buy
{
    public class AutoBuyTroopsMediator : BaseComponentMediator
    {
        public const string NAME = "AutoBuyTroopsMediator";

        private List<TroopsCountQueueEntity> _shownQueue = new List<TroopsCountQueueEntity>();
        private List<TroopsCountQueueEntity> _shownFutureQueue = new List<TroopsCountQueueEntity>();

        public AutoBuyTroopsMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
        }

        private IAutoBuyTroopsForm Component => (IAutoBuyTroopsForm)ViewComponent;

        private static IList<AccountItem> Accounts => DependencyResolver.Resolve<IAccountsService>().Accounts;

        protected override void InternalOnRegister()
        {
            Component.TroopsTypes = StaticDataManager.Data?.GetTroopsTypes(false) ?? new List<TroopsVO>();
            Component.TroopsTypesFuture = StaticDataManager.Data?.GetTroopsTypes(true) ?? new List<TroopsVO>();
            // The future troops and the special units are trained in the future barracks.
            Component.FutureTroopsEnabled(Component.TroopsTypesFuture.Count > 0);
            Component.SpecialUnitsTroopsEnabled(Component.TroopsTypesFuture.Count > 0);
            Component.AutoBuyTroopsEntities = new List<TroopsCountQueueEntity>();
            Component.AutoBuyTroopsFutureEntities = new List<TroopsCountQueueEntity>();
            Component.EnableSaveButton(false);

            Component.SelectedAccountItemChanged += (s, e) => ShowAccount(Component.SelectedAccount);
            Component.TroopsChanged += (s, e) => RefreshQueues(false);
            Component.Save += (s, e) => Store(new[] { Component.SelectedAccount });
            Component.SaveAll += (s, e) => Store(Accounts);

            Component.SelectedAccount = Accounts.FirstOrDefault();
        }

        private void ShowAccount(AccountItem account)
        {
            Component.EnableSaveButton(account != null);
            if (account == null)
                return;
            Component.AutoBuyTroopsEnable = account.AutoBuyTroopsEnable;
            Component.AutoBuySpecialUnitsTroopsEnabled = account.AutoBuySpecialUnitsTroopsEnabled;
            Component.AutoBuyTroopsEntities = Read(account.AutoBuyTroopsQueue, Component.TroopsTypes);
            Component.AutoBuyTroopsFutureEntities = Read(account.AutoBuyTroopsFutureQueue, Component.TroopsTypesFuture);
            RefreshQueues(true);
        }

        /// <summary>
        /// Rows come only from a refresh, so the window is refreshed when an entry was added or
        /// deleted; a changed value is already in its entry.
        /// </summary>
        private void RefreshQueues(bool always)
        {
            if (always || !_shownQueue.SequenceEqual(Component.AutoBuyTroopsEntities))
            {
                Component.RefreshTroopsQueue(false);
                _shownQueue = new List<TroopsCountQueueEntity>(Component.AutoBuyTroopsEntities);
            }
            if (always || !_shownFutureQueue.SequenceEqual(Component.AutoBuyTroopsFutureEntities))
            {
                Component.RefreshTroopsFutureQueue(false);
                _shownFutureQueue = new List<TroopsCountQueueEntity>(Component.AutoBuyTroopsFutureEntities);
            }
        }

        private void Store(IEnumerable<AccountItem> accounts)
        {
            var queue = Write(Component.AutoBuyTroopsEntities);
            var futureQueue = Write(Component.AutoBuyTroopsFutureEntities);
            foreach (var account in accounts.Where(a => a != null))
            {
                account.AutoBuyTroopsEnable = Component.AutoBuyTroopsEnable;
                account.AutoBuySpecialUnitsTroopsEnabled = Component.AutoBuySpecialUnitsTroopsEnabled;
                account.AutoBuyTroopsQueue = new List<string>(queue);
                account.AutoBuyTroopsFutureQueue = new List<string>(futureQueue);
            }
            SendNotification(NotificationNames.DELAYEDSAVE_SET);
        }

        private static List<string> Write(List<TroopsCountQueueEntity> entities)
        {
            return entities.Where(e => e.TroopsVO != null)
                           .SelectMany(e => Enumerable.Repeat(e.ToQueueItem(), System.Math.Max(e.RepeatTimes, 1)))
                           .ToList();
        }

        /// <summary>
        /// Items whose troop kind the tables do not hold are left out.
        /// </summary>
        private static List<TroopsCountQueueEntity> Read(List<string> queue, List<TroopsVO> offered)
        {
            var entities = new List<TroopsCountQueueEntity>();
            string last = null;
            foreach (var item in queue ?? new List<string>())
            {
                if (item == last)
                {
                    entities[entities.Count - 1].RepeatTimes++;
                    continue;
                }
                var entity = TroopsCountQueueEntity.Create(item);
                last = entity == null ? null : item;
                if (entity == null)
                    continue;
                entity.TroopsTypeNumber = entity.TroopsVO.Tnum;
                entity.TroopsType = offered.Find(t => t.Tnum == entity.TroopsTypeNumber)?.Name ?? entity.TroopsVO.Name;
                entities.Add(entity);
            }
            return entities;
        }
    }
}
