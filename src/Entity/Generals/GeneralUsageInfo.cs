/*
 * Groups two rule sets for a general type: its state while in a sector, and the targets and orders
 * it may take in battle.
 */
using System.Runtime.Serialization;
using Manager.Entity.Units.Resurrection.Enums;
using Manager.Entity.Units.States;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Generals {
   [DataContract]
   public class GeneralUsageInfo {

      [DataMember(Name = "s")]
      public UnitStateInSector SectorUsage { get; set; }

      [DataMember(Name = "b")]
      public UsageInBattle BattleUsage { get; set; }
   }
}
