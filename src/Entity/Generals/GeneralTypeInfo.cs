/*
 * Static description of one general type, serialized as a data contract with one-letter member
 * names. It links the type id to its skill list, usage rules and display texts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;

namespace Manager.Entity.Generals {
   [DataContract]
   public class GeneralTypeInfo {

      [DataMember(Name = "t")]
      public GeneralTypeIdEnum TypeId { get; set; }

      /// <summary>
      /// Order matters here: StaticGeneralsData uses a skill's index in this list to pick the
      /// matching entry of a level's SkillPowers.
      /// </summary>
      [DataMember(Name = "s")]
      public List<GeneralSkillTypeIdEnum> SkillTypes { get; set; }

      [DataMember(Name = "u")]
      public GeneralUsageInfo UsageInfo {
         get;
         set;
      }

      [DataMember(Name = "v")]
      public GeneralVisualData VisualData { get; set; }
   }
}
