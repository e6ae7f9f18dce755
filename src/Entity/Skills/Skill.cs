using Manager.Entity.Scene.Objects.Info;
using System.Runtime.Serialization;

namespace Manager.Entity.Skills
{    
    /// <summary>
    /// A player's owned skill, keyed by TypeId, with its current upgrade timing.
    /// </summary>
    [DataContract]
    public class Skill
    {
        /// <summary>
        /// The skill's identity; GetSkill matches on this value.
        /// </summary>
        [DataMember(Name = "t")]
        public int TypeId { get; set; }
  
        /// <summary>
        /// Том сколько сейчас идет улучшение
        /// </summary>
        [DataMember(Name = "c")]
        public ConstructionObjInfo ConstructionInfo { get; set; }

        private SkillType _type;

        /// <summary>
        /// The skill's balance definition: the one it was given, else the one of the static data.
        /// </summary>
        public SkillType Type
        {
            get { return _type ?? StaticDataManager.Data?.SkillData?.GetSkillTypeByID(TypeId); }
            set { _type = value; }
        }

        /// <summary>
        /// The account that has the skill; null for a skill of the static data.
        /// </summary>
        public Manager.Model.Entity.AccountItem Owner { get; set; }

        public int Id => TypeId;

        /// <summary>
        /// The key of the skill's columns in the skills window.
        /// </summary>
        public string Name => "Skill" + TypeId;

        public string Text => Type?.ToString() ?? Name;

        public SkillType Group => (SkillType)(Type?.Kind ?? 0);

        public bool Distributable => Type?.Distributable ?? false;

        public int CurrentValue => ConstructionInfo?.Level ?? 0;

        /// <summary>
        /// The highest level: one per level of the definition.
        /// </summary>
        public int Max => Type?.LevelInfos?.Count ?? 0;

        /// <summary>
        /// A skill shows when it has levels to reach.
        /// </summary>
        public bool Visible => Max > 0;

        /// <summary>
        /// The effect's value at the skill's current level; 0 before the first level.
        /// </summary>
        public double Bonus => CurrentValue > 0 && CurrentValue <= Max ? Type.LevelInfos[CurrentValue - 1].EffectValue : 0;

    }
}
