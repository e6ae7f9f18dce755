/*
 * Battle rules for a general type: whether it may join cooperative attacks, and which target types
 * and troop orders it accepts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Units.Resurrection.Enums;
using Manager.Entity.Units.States;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Generals {
   [DataContract]
   public class UsageInBattle {

      /// <summary>
      /// Может ли участвовать в совместных атаках(навыки альянсовых боссов)
      /// </summary>
      [DataMember(Name = "c")]
      public bool CanParticipateCooperativeAttack { get; set; }

      /// <summary>
      /// Targets and orders are kept as separate lists, so this data holds no per-order target
      /// pairing. GeneralUsage holds that pairing.
      /// </summary>
      [DataMember(Name = "t")]
      public List<TargetObjectTypeId> ValidTargets {
         get;
         set;
      }

      [DataMember(Name = "o")]
      public List<TroopsOrderId> ValidOrders {
         get;
         set;
      }
   }
}
