/*
 * Gives one skill level's effect value and how many seconds the improvement to it takes.
 */
using System.Runtime.Serialization;
 
namespace Manager.Entity.Skills
{
    /// <summary>
    /// Описание уровня меры.
    /// </summary>
    [DataContract]
    public class SkillLevelInfo
    {
        [DataMember(Name = "v")]
        public double EffectValue { get; set; }

        [DataMember(Name = "t")]
        public int ImprovementSeconds { get; set; }
    }
}
