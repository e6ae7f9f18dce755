/*
 * Maps a troop order and a target object type to the usage category a general gets in that action.
 * Each instance holds only the order. The lookup table is static, shared by all instances, and
 * filled lazily on the first UsageType call. For example, an instance for Robbery asked about
 * RAID_LOCATION returns RaidLocationAttack, while one for Reinforcement on the same target returns
 * RaidLocationDefence.
 */
using System.Collections.Generic;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Units.Resurrection.Enums;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Generals {
   public class GeneralUsage {

      private TroopsOrderId _orderId;

      /// <summary>
      /// The outer key is the order and the inner key is the target type. InitializeUsages builds
      /// it once, and nothing here changes it afterwards.
      /// </summary>
      private static Dictionary<TroopsOrderId,Dictionary<TargetObjectTypeId,GeneralUsageType>> UsageByTarget;

      public GeneralUsage(TroopsOrderId orderId) {
         _orderId = orderId;
      }

      private void InitializeUsages() {
         // Once the table exists this returns at once, so the entries below are written only on
         // the first call.
         if (UsageByTarget != null) return;
         UsageByTarget=new Dictionary<TroopsOrderId, Dictionary<TargetObjectTypeId, GeneralUsageType>>();
         UsageByTarget[TroopsOrderId.Attack] = new Dictionary<TargetObjectTypeId, GeneralUsageType>();
         UsageByTarget[TroopsOrderId.Robbery] = new Dictionary<TargetObjectTypeId, GeneralUsageType>();
         UsageByTarget[TroopsOrderId.Occupation] = new Dictionary<TargetObjectTypeId, GeneralUsageType>();
         UsageByTarget[TroopsOrderId.Intelligence] = new Dictionary<TargetObjectTypeId, GeneralUsageType>();
         UsageByTarget[TroopsOrderId.Reinforcement] = new Dictionary<TargetObjectTypeId, GeneralUsageType>();
         UsageByTarget[TroopsOrderId.GeneralMonsterAttack] = new Dictionary<TargetObjectTypeId, GeneralUsageType>();

         //Attacks
         UsageByTarget[TroopsOrderId.Attack][TargetObjectTypeId.SECTOR] = GeneralUsageType.SectorAttack;
         // Robbery and Occupation of a sector count as a sector attack, the same as a plain
         // Attack.
         UsageByTarget[TroopsOrderId.Robbery][TargetObjectTypeId.SECTOR] = GeneralUsageType.SectorAttack;
         UsageByTarget[TroopsOrderId.Occupation][TargetObjectTypeId.SECTOR] = GeneralUsageType.SectorAttack;

         UsageByTarget[TroopsOrderId.Attack][TargetObjectTypeId.RAID_LOCATION] = GeneralUsageType.RaidLocationAttack;
         // Raid locations get no Occupation entry, so Occupation against a raid location has no
         // mapping in this table.
         UsageByTarget[TroopsOrderId.Robbery][TargetObjectTypeId.RAID_LOCATION] = GeneralUsageType.RaidLocationAttack;

         UsageByTarget[TroopsOrderId.Attack][TargetObjectTypeId.ALLIANCE_CITY] = GeneralUsageType.AllianceCityAttack;
         UsageByTarget[TroopsOrderId.Occupation][TargetObjectTypeId.ALLIANCE_CITY] = GeneralUsageType.AllianceCityAttack;

         UsageByTarget[TroopsOrderId.Attack][TargetObjectTypeId.DYNAMIC_MINES] = GeneralUsageType.DynamicMineAttack;
         UsageByTarget[TroopsOrderId.Occupation][TargetObjectTypeId.DYNAMIC_MINES] = GeneralUsageType.DynamicMineAttack;

         UsageByTarget[TroopsOrderId.Attack][TargetObjectTypeId.TOWER] = GeneralUsageType.TowerAttack;
         UsageByTarget[TroopsOrderId.Occupation][TargetObjectTypeId.TOWER] = GeneralUsageType.TowerAttack;

         //Intelligence
         UsageByTarget[TroopsOrderId.Intelligence][TargetObjectTypeId.SECTOR] = GeneralUsageType.IntelligenceAttack;
         // Intelligence maps every listed target type to the same IntelligenceAttack, while
         // attacks and reinforcements differ by target.
         UsageByTarget[TroopsOrderId.Intelligence][TargetObjectTypeId.RAID_LOCATION] =GeneralUsageType.IntelligenceAttack ;
         UsageByTarget[TroopsOrderId.Intelligence][TargetObjectTypeId.TOWER] = GeneralUsageType.IntelligenceAttack;
         UsageByTarget[TroopsOrderId.Intelligence][TargetObjectTypeId.DYNAMIC_MINES] = GeneralUsageType.IntelligenceAttack;
         UsageByTarget[TroopsOrderId.Intelligence][TargetObjectTypeId.ALLIANCE_CITY] = GeneralUsageType.IntelligenceAttack;

         //Reinforcements
         UsageByTarget[TroopsOrderId.Reinforcement][TargetObjectTypeId.SECTOR] = GeneralUsageType.SectorDefence;
         // Reinforcement is the only order that maps to the Defence usages, with one per target
         // type.
         UsageByTarget[TroopsOrderId.Reinforcement][TargetObjectTypeId.RAID_LOCATION] = GeneralUsageType.RaidLocationDefence;
         UsageByTarget[TroopsOrderId.Reinforcement][TargetObjectTypeId.ALLIANCE_CITY] = GeneralUsageType.AllianceCityDefence;
         UsageByTarget[TroopsOrderId.Reinforcement][TargetObjectTypeId.DYNAMIC_MINES] = GeneralUsageType.DynamicMineDefence;
         UsageByTarget[TroopsOrderId.Reinforcement][TargetObjectTypeId.TOWER] = GeneralUsageType.TowerDefence;


         // GeneralMonsterAttack has a single target type, so any other target under this order is
         // absent from its inner table.
         UsageByTarget[TroopsOrderId.GeneralMonsterAttack][TargetObjectTypeId.GENERAL_MONSTER] = GeneralUsageType.Monster;
      }

      /// <summary>
      /// Callers must pass only pairs that are in the table. The Dictionary indexer throws
      /// KeyNotFoundException for any other order or target, such as Occupation on RAID_LOCATION.
      /// </summary>
      public GeneralUsageType UsageType(TargetObjectTypeId targetObjectTypeId) {
         InitializeUsages();
         return UsageByTarget[_orderId][targetObjectTypeId];
      }
   }
}
