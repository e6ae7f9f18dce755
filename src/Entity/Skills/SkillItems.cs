using System;
using System.Collections.Generic;
using System.Linq;

namespace Manager.Entity.Skills
{
    /// <summary>
    /// The skills of the static data, each under its group of the skills window.
    /// </summary>
    public class SkillItems : List<KeyValuePair<SkillType, Skill>>
    {
        /// <summary>
        /// The skills of one group.
        /// </summary>
        public IEnumerable<KeyValuePair<SkillType, Skill>> this[SkillType group]
        {
            get { return this.Where(item => item.Key == group); }
        }

        public IEnumerable<IGrouping<TKey, KeyValuePair<SkillType, Skill>>> ByGroup<TKey>(Func<KeyValuePair<SkillType, Skill>, TKey> key)
        {
            return this.GroupBy(key);
        }
    }
}
