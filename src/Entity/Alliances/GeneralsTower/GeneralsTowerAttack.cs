/*
 * Records one general's attack on a tower monster as two optional movement legs and derives the
 * attack's phase from which legs exist and the server time passed in. IsMoving, IsMovingBack and
 * IsPending all go through GetState, so its precedence rules decide every answer they give.
 */
using Manager.Entity.Generals;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.GeneralsTower
{
    [DataContract]
	
	
    public class GeneralsTowerAttack
    {
        [DataMember(Name = "u")] public int UserId { get; set; }
        [DataMember(Name = "g")] public int GeneralId { get; set; }
        [DataMember(Name = "m")] public int MonsterId { get; set; }
        [DataMember(Name = "sf")] public GeneralsTowerAttackStateMoving StateMovingForward { get; set; }
        [DataMember(Name = "sb")] public GeneralsTowerAttackStateMoving StateMovingBack { get; set; }

        public bool IsMoving(double serverTimeNow)
        {
            GeneralsTowerAttackStateEnum state = GetState(serverTimeNow);

            return state == GeneralsTowerAttackStateEnum.STATE_MOVING_BACK || state == GeneralsTowerAttackStateEnum.STATE_MOVING_FORWARD;
        }

        public bool IsMovingBack(double serverTimeNow)
        {
            return GetState(serverTimeNow) == GeneralsTowerAttackStateEnum.STATE_MOVING_BACK;
        }

        public bool IsPending(double serverTimeNow)
        {
            return GetState(serverTimeNow) == GeneralsTowerAttackStateEnum.STATE_PENDING_ARRIVAL;
        }

        /// <summary>
        /// A return leg wins regardless of time. Otherwise a forward leg whose ArrivalTime is
        /// strictly before now counts as pending: with arrival 100, now 150 is pending and now 100
        /// is still moving forward. With neither leg the state is NONE.
        /// </summary>
        public GeneralsTowerAttackStateEnum GetState(double serverTimeNow)
        {
            if (StateMovingBack != null)
            {
                return GeneralsTowerAttackStateEnum.STATE_MOVING_BACK;
            }
            if (StateMovingForward != null)
            {
                if (StateMovingForward.ArrivalTime < serverTimeNow)
                {
                    return GeneralsTowerAttackStateEnum.STATE_PENDING_ARRIVAL;
                }
                return GeneralsTowerAttackStateEnum.STATE_MOVING_FORWARD;
            }
            return GeneralsTowerAttackStateEnum.NONE;
        }
    }
}
