/*
 * Records one attack on a unit, holding a social ID, the unit itself, the unit's arrival time and
 * a handling status. The constructor fills every field, sets the status to New and takes the time
 * from the unit's forward movement, so the unit must already be moving when the entity is built.
 * Equality and hashing look only at the unit's ID. Two entries for the same unit therefore count
 * as one in sets and dictionaries, whatever their social ID, time or status. Every accessor logs
 * and rethrows any exception.
 */
using System;

using Manager.Common;

namespace Manager.Model.Entity
{
    public class AttackEntity
    {
        private string _socialId;
        public string SocialId
        {
            get
            {
                try
                {
                    return this._socialId;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._socialId = value;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
        }
        private Manager.Entity.Units.Unit _unit;
        public Manager.Entity.Units.Unit Unit
        {
            get
            {
                try
                {
                    return this._unit;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._unit = value;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
        }
        /// <summary>
        /// Reads through Unit rather than a stored copy, so a null Unit makes this throw a
        /// NullReferenceException, which is logged and rethrown.
        /// </summary>
        public long UnitID
        {
            get
            {
                try
                {
                    return this.Unit.Id;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
        }
        private DateTime _attackTime;
        public DateTime AttackTime
        {
            get
            {
                try
                {
                    return this._attackTime;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._attackTime = value;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
        }
        private AttackStatus _status;
        public AttackStatus Status
        {
            get
            {
                try
                {
                    return this._status;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._status = value;
                }
                catch (Exception e)
                {
                    Logger.WriteEx(e);
                    throw;
                }
            }
        }
        /// <summary>
        /// The unit must not be null, because the arrival time is read from it before the
        /// constructor returns.
        /// </summary>
        public AttackEntity(string socialId, Manager.Entity.Units.Unit unit)
        {
            this.SocialId = socialId;
            this.Unit = unit;
            // Every new entity starts as New, whatever its earlier handling, so callers that track
            // progress must set Status themselves afterwards.
            this.Status = AttackStatus.New;
            // This runs after Unit is assigned because it reads this.Unit. The time stored is the
            // unit's converted arrival timestamp, not the moment the entity was created.
            this.AttackTime = Manager.Common.Helpers.ConvertTimestampToDateTime(this.Unit.StateMovingForward.ArrivalTime);
        }
        /// <summary>
        /// Hashes the same key that Equals compares, so hash-based collections keep one entry per
        /// unit ID.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                return this.UnitID.GetHashCode();
            }
            catch (Exception e)
            {
                Logger.WriteEx(e);
                throw;
            }
        }
        public override bool Equals(object obj)
        {
            try
            {
                // A null argument throws NullReferenceException here, and any object other than an
                // AttackEntity throws InvalidCastException; both are logged and rethrown rather
                // than returning false.
                return this.UnitID.Equals(((AttackEntity)obj).UnitID);
            }
            catch (Exception e)
            {
                Logger.WriteEx(e);
                throw;
            }
        }
    }
}
