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

    }
}
