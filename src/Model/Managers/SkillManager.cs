/*
 * Reads skill bonuses for an account: each public getter passes one skill effect type to GetBonus,
 * which looks that effect up in the account's learned skill data and returns its bonus.
 */
using Manager.Model.Entity;
using System.Collections.Generic;
using System.Linq;
using Manager.Entity.Skills;
using Manager.Entity.Users.Artifacts;
using Manager.Entity.Scene.Objects.Info;
using Manager.Entity;
using Manager.Entity.Scene.Objects;

namespace Manager.Model.Managers
{
    public class SkillManager
    {
        public static double GetResourcesConsumptionBonus(AccountItem account)
        {
            return GetBonus(account, SkillEffectTypeId.RESOURCE_NEED_COST);
        }

        public static double GetTechnologyResearchSpeedBonus(AccountItem account)
        {
            return GetBonus(account, SkillEffectTypeId.TECH_SPEED);
        }

        public static double GetBuildingRepairSpeedBonus(AccountItem account)
        {
            return GetBonus(account, SkillEffectTypeId.REPAIR_SPEED);
        }

        public static int GetOccupiedLocationsNumberBonus(AccountItem account)
        {
            // The cast truncates toward zero, so a bonus of 2.9 becomes 2 extra locations.
            return (int)GetBonus(account, SkillEffectTypeId.OCCUPIABLE);
        }

        public static double GetCyborgsCountBonus(AccountItem account)
        {
            return GetBonus(account, SkillEffectTypeId.CYBORG_COUNT);
        }

        public static double GetMutationCostBonus(AccountItem account)
        {
            return GetBonus(account, SkillEffectTypeId.MUTATION_COST);
        }
        public static double GetExperienceBonus(AccountItem account)
        {
            return GetBonus(account, SkillEffectTypeId.XP_CAP);
        }

        public static double GetRobberyBonus(AccountItem account)
        {
            return GetBonus(account, SkillEffectTypeId.LOOT);
        }

        /// <summary>
        /// Only the first skill with a matching effect type counts, so two learned skills sharing
        /// one effect do not add up; an effect that no learned skill has returns 0. For example,
        /// with skills giving TECH_SPEED 0.1 and then TECH_SPEED 0.2, the result is 0.1.
        /// </summary>
        public static double GetBonus(AccountItem account, SkillEffectTypeId skillEffectTypeId)
        {
            var s = (account.SkillData?.Skills ?? new List<Skill>()).FirstOrDefault(a => a.Type?.EffectTypeId == skillEffectTypeId);
            return s == null ? 0 : s.Bonus;
        }
    }
}
