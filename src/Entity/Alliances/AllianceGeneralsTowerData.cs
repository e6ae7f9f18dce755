/*
 * Tracks an alliance's generals tower runs: start attempts, run times, current and previous
 * progress, moving attacks and the highest level reached. Reward claims go through the previous
 * run's per-account progress, and the unfreeze price comes from static tower data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Alliances.GeneralsTower;
using Manager.Entity.Generals.Tower;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceGeneralsTowerData
    {
        [DataMember(Name = "c")]
        public int TowerStartAttempts { get; set; }

        [DataMember(Name = "t")]
        public double LastUnsuccessfulStartAttempt { get; set; }

        [DataMember(Name = "s")]
        public double TowerStartTime { get; set; }

        [DataMember(Name = "f")]
        public double TowerFinishTime { get; set; }

        [DataMember(Name = "p")]
        public GeneralsTowerProgress CurrentProgress { get; set; }

        [DataMember(Name = "l")]
        public GeneralsTowerProgress PreviousTowerProgress { get; set; }

        [DataMember(Name = "u")]
        public List<GeneralsTowerAttack> AttacksMoving { get; set; }

        private int _highestLevelEver;
        [DataMember(Name = "h")]
        public int HighestLevelEver
        {
            get
            {
                return _highestLevelEver;
            }
            set
            {
                _highestLevelEver = value;
            }
        }

        /// <summary>
        /// With no previous run it returns true; otherwise an account without a progress entry
        /// counts as unclaimed.
        /// </summary>
        public Boolean IsTowerRewardClaimed(Int32 accountId)
        {
            if (PreviousTowerProgress == null)
            {
                return true;
            }

            UserGeneralsTowerProgress progress = PreviousTowerProgress.GetUserProgress(accountId);

            return progress != null && progress.RewardTaken;
        }

        /// <summary>
        /// Skips without error when the previous run or the account's entry is missing, so only
        /// existing entries get marked as claimed.
        /// </summary>
        public void MarkRewardAsClaimed(Int32 accountId)
        {
            if (PreviousTowerProgress == null)
            {
                return;
            }

            UserGeneralsTowerProgress progress = PreviousTowerProgress.GetUserProgress(accountId);

            if (progress == null)
            {
                return;
            }

            progress.RewardTaken = true;
        }

        /// <summary>
        /// Each attempt adds UsagesAvailable minus the static default: with a default of 3,
        /// attempts of 1 and 4 give -2 + 1 = -1, which goes to GetGeneralUnfreezePrice; an empty
        /// list gives 0.
        /// </summary>
        public Resources GetUnfreezePrice(List<GeneralUsageAttempt> attempts)
        {
            StaticGeneralsTowerData staticData = StaticDataManager.Data.GeneralsTowerData;

            Int32 totalAttemptsLoss = 0;

            foreach (GeneralUsageAttempt attempt in attempts)
            {
                totalAttemptsLoss += attempt.UsagesAvailable - staticData.GeneralsDefaultUsageAttempts;
            }

            return staticData.GetGeneralUnfreezePrice(totalAttemptsLoss);
        }
    }
}
