/*
 * Holds the deserialized skill descriptions and, whenever that list is assigned, derives from it
 * the highest level demanded of each required skill type, a table by skill id, and the Items
 * collection. Lookups by id work only after the list has been set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Skills;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Static data for skills.
    /// </summary>
    [DataContract]
    public class StaticSkillData
    {
        private List<SkillType> _skillTypes;

        /// <summary>
        /// List of skills description.
        /// </summary>
        [DataMember(Name = "s")]
        public List<SkillType> SkillTypes
        {
            get
            {
                return _skillTypes;
            }

            set
            {
                _skillTypes = value;
                // _skillTypes must be set first because both helpers enumerate it through the
                // getter; a null value makes them throw.
                this.FillRequiredLevels();

                this.CreateHashById();

                // Rebuilt from scratch on each assignment, each entry keyed by the type's Kind
                // cast to SkillType.
                Items = new SkillItems();
                foreach (var type in _skillTypes)
                    Items.Add(new KeyValuePair<SkillType, Skill>((SkillType)type.Kind, new Skill { TypeId = type.ID, Type = type }));
            }
        }

        /// <summary>
        /// Every skill, keyed by its group of the skills window.
        /// </summary>
        public SkillItems Items { get; private set; }

        private Dictionary<int, SkillType> skillTypeById;
        /// <summary>
        /// Null until SkillTypes is assigned; maps a required skill type id to the highest level
        /// demanded of it.
        /// </summary>
        public Dictionary<int, int> RequiredSkillLevelByType;

        private void FillRequiredLevels()
        {
            RequiredSkillLevelByType = new Dictionary<int, int>();
            foreach (var skill in this.SkillTypes)
            {
                if (skill.RequiredSkills != null)
                {
                    foreach (var require in skill.RequiredSkills)
                    {
                        // Requirements of levels 3, 5 and 2 on one type leave 5; a stored value of
                        // zero or below yields to whatever follows.
                        if (!RequiredSkillLevelByType.ContainsKey(require.SkillTypeId) || RequiredSkillLevelByType[require.SkillTypeId] <= 0 || require.RequiredLevel > RequiredSkillLevelByType[require.SkillTypeId])
                        {
                            RequiredSkillLevelByType[require.SkillTypeId] = require.RequiredLevel;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes internal hash.
        /// </summary>
        private void CreateHashById()
        {
            skillTypeById = new Dictionary<int, SkillType>();
            foreach (SkillType type in SkillTypes)
                skillTypeById[type.ID] = type;
        }

        /// <summary>
        /// Returns description of SkillType.
        /// </summary>
        /// <param name="id">Id of SkillType to return.</param>
        /// <returns>Description of requested SkillType.</returns>
        public SkillType GetSkillTypeByID(int id)
        {
            // Unknown ids return null.
            if (!skillTypeById.ContainsKey(id))
                return null;
            return skillTypeById[id];
        }
    }
}
