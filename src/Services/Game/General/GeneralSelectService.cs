/*
 * Picks an account's generals (from its game data of the sign-in answer) for a job: a general can
 * go when it is neither locked nor dead, and of those that fit the job the strongest (by
 * GeneralPower) goes. What a general type can be used against comes from the static data.
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Entity;
using Manager.Entity.Generals;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Generals.Tavern;
using Manager.Entity.Units.Resurrection.Enums;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Helpers;
using Manager.Model.Entity;
using Manager.Model.Extensions;

namespace Manager.Services.Game.General
{
    public class GeneralSelectService : IGeneralSelectService
    {
        private readonly IDateTimeService _dateTimeService;

        public GeneralSelectService(IDateTimeService dateTimeService)
        {
            _dateTimeService = dateTimeService;
        }

        public UserGeneralInfo SelectBestGeneralForRobberyByType(AccountItem account, GeneralTypeIdEnum typeId)
        {
            return GetRecommendedGeneral(Generals(account).Where(g => g.TypeId == typeId).ToList(), GeneralRarityEnum.FIRST_RARITY);
        }

        /// <summary>
        /// The strongest general whose type may attack monsters; the account's auto-attack-monsters
        /// settings say whether locked generals and the generals active in the sector may go.
        /// </summary>
        public UserGeneralInfo SelectGeneralToMosterAttack(AccountItem account)
        {
            var settings = account.AutoAttackMonstersSettings ?? new AutoAttackMonstersSettingsEntity();
            var data = account.GeneralsData;
            return Strongest(Generals(account).Where(g =>
                !IsDead(g)
                && (!g.IsLocked || settings.AttackLockedGeneralEnable)
                && (settings.AutoAttackMonstersUseActiveGenerals || !data.IsActiveInSectorGeneral(g.Id))
                && CanTarget(g.TypeId, TargetObjectTypeId.GENERAL_MONSTER, TroopsOrderId.GeneralMonsterAttack)));
        }

        public UserGeneralInfo GetRecommendedGeneral(List<UserGeneralInfo> validGenerals, GeneralRarityEnum minRarity)
        {
            return Strongest(validGenerals.Where(g => g.Rarity >= minRarity && CanGo(g)));
        }

        /// <summary>
        /// Each general type that may attack monsters, for the monster, with why the account
        /// cannot send one of that type (no general of the type, or none that can go).
        /// </summary>
        public List<GeneralTypeData> CreateGeneralTypesCollection(AccountItem account, int monsterId)
        {
            var infos = StaticDataManager.Data?.GeneralsData?.GeneralTypeInfos;
            if (infos == null)
                return new List<GeneralTypeData>();
            return infos.Keys.Where(t => CanTarget(t, TargetObjectTypeId.GENERAL_MONSTER, TroopsOrderId.GeneralMonsterAttack))
                .Select(t =>
                {
                    var ofType = Generals(account).Where(g => g.TypeId == t).ToList();
                    var reason = ofType.Count == 0 ? GeneralTypeDisabledReason.NO_GENERALS_BY_TYPE
                        : ofType.Any(CanGo) ? GeneralTypeDisabledReason.NONE
                        : GeneralTypeDisabledReason.UNBLOCK;
                    return new GeneralTypeData { MonsterId = monsterId, TypeId = t, DisabledReason = reason };
                })
                .ToList();
        }

        public List<GeneralTypeIdEnum> AvailableToObjectWithGeneralTypeId(AccountItem account, BaseNote baseNote, TroopsOrderId orderId)
        {
            return Generals(account).Where(CanGo).Select(g => g.TypeId).Distinct()
                .Where(t => CanTarget(t, baseNote.NoteTypeId, orderId)).ToList();
        }

        /// <summary>
        /// For each condition of the quest, the strongest general not chosen yet that can go and
        /// has the condition's type and at least its rarity and rank; none when a condition cannot
        /// be met.
        /// </summary>
        public List<TavernGeneralInfo> SelectBestTavernGenerals(AccountItem account, UserTavernQuestData quest)
        {
            var chosen = new List<UserGeneralInfo>();
            foreach (var condition in quest.QuestConditions ?? new List<UserTavernQuestCondition>())
            {
                var general = Strongest(Generals(account).Where(g => CanGo(g) && !chosen.Contains(g)
                    && (int)g.TypeId == condition.GeneralType && (int)g.Rarity >= condition.GeneralRarity && (int)g.Rank >= condition.GeneralRank));
                if (general == null)
                    return new List<TavernGeneralInfo>();
                chosen.Add(general);
            }
            return chosen.Select(g => new TavernGeneralInfo { Id = g.Id, Rarity = g.Rarity, Rank = g.Rank, Level = g.Level, TypeId = g.TypeId, Element = g.Element }).ToList();
        }

        private static List<UserGeneralInfo> Generals(AccountItem account)
        {
            return account.GeneralsData?.GeneralCollection ?? new List<UserGeneralInfo>();
        }

        private static UserGeneralInfo Strongest(IEnumerable<UserGeneralInfo> generals)
        {
            return generals.OrderByDescending(g => g.GeneralPower()).FirstOrDefault();
        }

        private bool CanGo(UserGeneralInfo general)
        {
            return !general.IsLocked && !IsDead(general);
        }

        private bool IsDead(UserGeneralInfo general)
        {
            return general.DeadUntil.HasValue && DateHelper.TimestampToDateTimeBrowser(general.DeadUntil.Value) > _dateTimeService.UtcNow;
        }

        /// <summary>
        /// Whether the static data lets the general type go against that kind of target with that
        /// order.
        /// </summary>
        private static bool CanTarget(GeneralTypeIdEnum typeId, TargetObjectTypeId target, TroopsOrderId orderId)
        {
            GeneralTypeInfo info = null;
            StaticDataManager.Data?.GeneralsData?.GeneralTypeInfos?.TryGetValue(typeId, out info);
            var usage = info?.UsageInfo?.BattleUsage;
            return usage != null && usage.ValidTargets != null && usage.ValidTargets.Contains(target)
                && usage.ValidOrders != null && usage.ValidOrders.Contains(orderId);
        }
    }
}
