/*
 * Tracks what a general is tied to: a unit, a tower attack, or nothing. The two links are set and
 * cleared independently, so both can be held at once, and the target queries check the unit first.
 * Attach methods always return true and overwrite any earlier link. Detach methods return whether
 * something was linked.
 */
using Manager.Entity.Alliances.GeneralsTower;
using Manager.Entity.Units;

namespace Manager.Entity.Generals {
   public class RelatedToGeneralUnit {
      private Unit _relatedUnit;
      private GeneralsTowerAttack _relatedTowerAttack;

      public bool IsEmpty {
         get { return _relatedUnit == null && _relatedTowerAttack == null; }
      }

      public Unit Unit {
         get { return _relatedUnit; }
      }

      /// <summary>
      /// Returns the unit's target type as an int, GENERAL_TOWER_MONSTER when only a tower attack
      /// is linked, and 0 when nothing is linked.
      /// </summary>
      public int RelatedUnitTargetTypeId() {
         if (_relatedUnit != null) {
            return (int) _relatedUnit.TargetTypeID;
         } else if (_relatedTowerAttack != null) {
            return (int)MapObjectTypeId.GENERAL_TOWER_MONSTER;
         }
         return 0;
      }

      /// <summary>
      /// For a tower attack the monster id is returned in place of a user id, and 0 means nothing
      /// is linked.
      /// </summary>
      public int RelatedUnitTargetUserId() {
         if (_relatedUnit != null) {
            return _relatedUnit.TargetUserID;
         }
         if (_relatedTowerAttack != null) {
            return _relatedTowerAttack.MonsterId;
         }
         return 0;
      }

      public bool TryAttachUnit(Unit value) {
         _relatedUnit = value;
         return true;
      }

      public bool TryDetachUnit() {
         var detached = _relatedUnit != null;
         _relatedUnit = null;
         return detached;
      }

      private bool IsUnitStaying {
         get { return _relatedUnit != null && _relatedUnit.StateInTargetSector != null; }
      }

      private bool IsUnitMovingForward {
         get {
            return _relatedUnit != null &&
                   (_relatedUnit.StateMovingForward != null || _relatedUnit.StatePendingArrival != null);
         }
      }

      public bool TryAttachAttack(GeneralsTowerAttack value) {
         _relatedTowerAttack = value;
         return true;
      }

      public bool TryDetachAttack() {
         var detached = _relatedTowerAttack != null;
         _relatedTowerAttack = null;
         return detached;
      }
   }
}
