/*
 * A user's own general, which extends the shared general data with experience, a death window and
 * a lock flag. Its rank limit and skill list come from the global static generals data.
 */
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Generals {
   [DataContract]
   public class UserGeneralInfo : UserMilitaryDataGeneral {

      [DataMember(Name = "x")]
      public double Experience {
         get;
         set;
      }

      [DataMember(Name = "d")]
      public double? DeadUntil {
         get;
         set;
      }

      [DataMember(Name = "f")]
      public double? DeadFrom {
         get;
         set;
      }

      [DataMember(Name = "c")]
      public bool IsLocked {
         get;
         set;
      }

      /// <summary>
      /// Experience is cleared before the base rank change runs.
      /// </summary>
      public override void RankUp() {
         SetExperience(0);
         base.RankUp();
      }

      void SetExperience(int value) {
         if (Experience == value) {
            return;
         }

         Experience = value;
      }

      public bool IsMaxRank() {
         // This equality assumes ranks are numbered from 1, so that the top rank's int value
         // equals the number of rank entries.
         return (int)Rank == StaticDataManager.Data.GeneralsData.MaxRank;
      }

      /// <summary>
      /// Takes the strongest of the type's skills, not their sum. Max throws
      /// InvalidOperationException if the type has no skills.
      /// </summary>
      public double GeneralPower() {
         var general = StaticDataManager.Data.GeneralsData.GeneralTypeInfos[TypeId];
         return
             general.SkillTypes.Select(delegate (GeneralSkillTypeIdEnum skillType) {
                return GeneralPowerBySkillType(skillType);
             })
             .Max();
      }
   }
}
