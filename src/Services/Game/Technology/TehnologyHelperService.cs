/*
 * The technologies window's lists, from the accounts' data that the game server sent: the
 * drawings an account holds parts of, its technology levels and running research, the exclude
 * lists, and when and with which technology each account goes on researching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Entity;
using Manager.Entity.Scene.Objects;
using Manager.Model.Entity;
using Manager.Model.Entity.Drawings;
using Manager.Model.Extensions;
using Manager.Model.Proxy;

namespace Manager.Services.Game.Technology
{
    public class TehnologyHelperService : ITehnologyHelperService
    {
        /// <summary>
        /// "1051:3;1052:2" (or with commas) gives 1051 → 3 and 1052 → 2; a later id replaces an
        /// earlier one.
        /// </summary>
        public Dictionary<int, int> GetTechnologyAutoUpdateHash(string autoResearchTechnologiesQueue)
        {
            var hash = new Dictionary<int, int>();
            foreach (var pair in (autoResearchTechnologiesQueue ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split(':');
                hash[int.Parse(parts[0].Trim())] = int.Parse(parts[1].Trim());
            }
            return hash;
        }

        /// <summary>
        /// The account's drawings of which it holds at least one part.
        /// </summary>
        public List<GeoSceneObject> GetActiveDrawings(AccountItem account)
        {
            return (account?.DrawingArchive?.Drawings ?? new List<GeoSceneObject>())
                .Where(d => d.DrawingInfo?.DrawingParts?.Any(p => p > 0) == true).ToList();
        }

        /// <summary>
        /// One item per account and technology on that account's exclude list.
        /// </summary>
        public List<ResearchTechnologyItem> GetExcludeList(List<AccountItem> accounts, List<TechnologyItem> technologies)
        {
            return accounts.SelectMany(a => technologies.Where(t => a.TechnologyExcludeList.Contains(t.InfrastructureType))
                .Select(t => new ResearchTechnologyItem { Account = a.ToString(), Owner = a, InfrastructureType = t.InfrastructureType, DrawingName = t.Name })).ToList();
        }

        public List<TechnologyItem> GetTechnologiesByAccountBaseAmounts(AccountItem account)
        {
            return GetTechnologiesByAccountBaseAmounts(account, ProxyProvider.Instance.GameDatasProxy.GetTechnologies());
        }

        /// <summary>
        /// The technologies with the account's levels.
        /// </summary>
        public List<TechnologyItem> GetTechnologiesByAccountBaseAmounts(AccountItem account, List<TechnologyItem> technologies)
        {
            return technologies.Select(t => new TechnologyItem(StaticDataManager.Data.GetObjectType(t.InfrastructureType))
            {
                Level = account.Technologies.FirstOrDefault(o => o.TypeID == t.InfrastructureType)?.GetLevel() ?? 0
            }).ToList();
        }

        /// <summary>
        /// The account's technologies whose research has not ended, with the bonus bought for each.
        /// </summary>
        public ResearchTechnologyItem[] GetCurrentResearchingTechnologies(AccountItem account)
        {
            var gameDatas = ProxyProvider.Instance.GameDatasProxy;
            return Researching(account).Select(o =>
            {
                var bonus = gameDatas.GetBonus(account.OgameId, account.Player.Name, o.TypeID);
                return new ResearchTechnologyItem
                {
                    Account = account.ToString(),
                    InfrastructureType = o.TypeID,
                    DrawingName = o.ObjectType?.ToString() ?? o.TypeID.ToString(),
                    Level = o.GetLevel(),
                    Ends = o.ConstructionInfo.ConstructionFinishTime.ToDateTime(),
                    Bonus = string.Format("metal {0}, crystal {1}, deuterium {2}", bonus.Metal, bonus.Crystal, bonus.Deuterium)
                };
            }).ToArray();
        }

        /// <summary>
        /// The time until the account's last running research ends (zero when none runs), and the
        /// first technology of the list that is not excluded, not being researched and not at its
        /// last level.
        /// </summary>
        public RemainingTimePanel GetAfterBuildNextDrawingTimeStamp(AccountItem account, List<TechnologyItem> technologies)
        {
            var researching = Researching(account).ToList();
            var end = researching.Select(o => DateHelper.TimestampToDateTimeBrowser(o.ConstructionInfo.ConstructionFinishTime)).DefaultIfEmpty(DateTime.UtcNow).Max();
            var next = GetTechnologiesByAccountBaseAmounts(account, technologies).FirstOrDefault(t =>
                !account.TechnologyExcludeList.Contains(t.InfrastructureType) && researching.All(o => o.TypeID != t.InfrastructureType) && t.Level < t.LevelsCount);
            return new RemainingTimePanel
            {
                RemainingTime = end > DateTime.UtcNow ? end - DateTime.UtcNow : TimeSpan.Zero,
                DrawingType = next?.InfrastructureType ?? 0
            };
        }

        private static IEnumerable<GeoSceneObject> Researching(AccountItem account)
        {
            var now = DateTime.UtcNow;
            return account.Technologies.Where(o => o.ConstructionInfo != null && DateHelper.TimestampToDateTimeBrowser(o.ConstructionInfo.ConstructionFinishTime) > now);
        }
    }
}
