/*
 * Holds a user's skills with their available skill points and a count of point discards.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
 
namespace Manager.Entity.Skills
{
    [DataContract]
    public class UserSkillData
    {
        [DataMember(Name = "s")]
        public List<Skill> Skills { get; set; }

        [DataMember(Name = "p")]
        public int SkillPoints { get; set; }

        [DataMember(Name = "d")]
        public int PointDiscardsCount { get; set; }

        /// <summary>
        /// Scans the list in order and returns the first skill with the given TypeId. It returns
        /// null when the list is null or no skill matches.
        /// </summary>
        public Skill GetSkill(int typeId)
        {
            if (Skills == null) return null;

            for (int i = 0; i < Skills.Count; i++)
            {
                if (Skills[i].TypeId == typeId)
                    return Skills[i];
            }
            return null;
        }
    }
}
