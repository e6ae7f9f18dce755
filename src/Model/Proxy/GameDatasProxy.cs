/*
 * The game data of the technologies window: the technologies of the static data (re-reading the
 * accounts' technologies and drawings from the game server when an update is forced), the
 * technology levels, the credits of the current account, the boost bonuses and the exclude lists
 * of the accounts, which are kept in the accounts file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Dependency;
using Manager.Entity;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Users;
using Manager.Model.Entity;
using Manager.Model.Entity.Drawings;
using Manager.Services.Accounts;
using Manager.Services.Connection.GameServer;
using Manager.Services.Settings;

namespace Manager.Model.Proxy
{
    public class GameDatasProxy
    {
        /// <summary>
        /// The next GetTechnologies first re-reads the signed-in accounts' technologies.
        /// </summary>
        public bool ForceTechnologiesUpdate { get; set; }

        public int Credits => ProxyProvider.Instance.AccountProxy.CurrentAccount?.Credits ?? 0;

        public void SetCredits(int credits)
        {
            var account = ProxyProvider.Instance.AccountProxy.CurrentAccount;
            if (account != null)
                account.Credits = credits;
        }

        public List<TechnologyItem> GetTechnologies()
        {
            if (ForceTechnologiesUpdate)
            {
                ForceTechnologiesUpdate = false;
                foreach (var account in ProxyProvider.Instance.AccountProxy.Items.Where(a => a.SID != null).ToList())
                    UpdateTechnologies(account);
            }
            return (StaticDataManager.Technologies ?? new List<Manager.Entity.Scene.Types.GeoSceneObjectType>()).Select(t => new TechnologyItem(t)).ToList();
        }

        private static void UpdateTechnologies(AccountItem account)
        {
            try
            {
                var data = DependencyResolver.Resolve<GameServerClient>().Send<UserGameData>("user/technologies", null, account);
                account.Technologies = data.Technologies ?? new List<GeoSceneObject>();
                account.DrawingArchive = data.DrawingArchive ?? account.DrawingArchive;
                account.Credits = (int)data.GoldMoney;
            }
            catch (Exception ex)
            {
                account.AddError(ex.Message);
            }
        }

        /// <summary>
        /// The level of the technology of that account; 0 when it has none.
        /// </summary>
        public int GetTechnologyStatus(string ogameId, string playerName, int infrastructureType)
        {
            return Account(ogameId, playerName)?.Technologies.FirstOrDefault(t => t.TypeID == infrastructureType)?.GetLevel() ?? 0;
        }

        public BonusItem GetBonus(string ogameId, string playerName, int infrastructureType)
        {
            BonusItem bonus;
            return Account(ogameId, playerName).TechnologyBonuses.TryGetValue(infrastructureType, out bonus) ? bonus : new BonusItem();
        }

        /// <summary>
        /// The key is the account's OgameId and its player's name.
        /// </summary>
        public void SetBonus(KeyValuePair<string, string> account, int infrastructureType, BonusItem bonus)
        {
            Account(account.Key, account.Value).TechnologyBonuses[infrastructureType] = bonus;
        }

        public void SaveBonusConfiguration()
        {
            SaveAccounts();
        }

        public void AddTechnologyToExcludeList(AccountItem account, int infrastructureType)
        {
            if (!account.TechnologyExcludeList.Contains(infrastructureType))
                account.TechnologyExcludeList.Add(infrastructureType);
            SaveAccounts();
        }

        public void RemoveTechnologyFromExcludeList(AccountItem account, int infrastructureType)
        {
            account.TechnologyExcludeList.Remove(infrastructureType);
            SaveAccounts();
        }

        private static AccountItem Account(string ogameId, string playerName)
        {
            return ProxyProvider.Instance.AccountProxy.Items.FirstOrDefault(a => a.OgameId == ogameId && a.Player.Name == playerName);
        }

        /// <summary>
        /// Writes the settings and the accounts file, which keeps each account's settings.
        /// </summary>
        internal static void SaveAccounts()
        {
            DependencyResolver.Resolve<ISettingsService>().SaveAll(false, DependencyResolver.Resolve<IAccountsService>().Accounts,
                MainApplication.Instance().Settings?.SocialNetwork);
        }
    }
}
