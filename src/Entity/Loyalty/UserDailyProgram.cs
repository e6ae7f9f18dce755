/*
 * Per-user daily reward program state: type, status, start date and prize days, plus a list type
 * that finds the active summer program. Setting Status to AVAILABLE refills SpecialDays from the
 * static summer program's special days. This also happens during deserialization, because the
 * setter handles key s. Other statuses leave SpecialDays unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty
{
    [DataContract]
    public class UserDailyProgramData
    {
        /// <summary>
        /// One day in milliseconds: 86,400,000.
        /// </summary>
        private const double DAY_IN_MS = 24 * 3600 * 1000;

        public UserDailyProgramData()
        {
        }

        [DataMember(Name = "t")]
        public DailyRewardProgramType Type { get; set; }

        private DailyRewardProgramStatus _status;

        [DataMember(Name = "s")]
        public DailyRewardProgramStatus Status
        {
            get => _status;
            set
            {
                _status = value;

                if (_status == DailyRewardProgramStatus.AVAILABLE)
                {
                    // If SummerProgram is null, the null-conditional yields null, so SpecialDays
                    // becomes null.
                    SpecialDays = StaticDataManager.Data.DailyRewardData.SummerProgram
                        ?.Where(d => d.IsSpecialDay)
                        .ToList();
                }
            }
        }

        private double _startDate;
        [DataMember(Name = "l")]
        public double StartDate
        {
            get => _startDate;
            set
            {
                _startDate = value;
            }
        }

        [DataMember(Name = "d")]
        public List<int> DaysWithPrize { get; set; }

        /// <summary>
        /// This and the properties below have private setters and no DataMember, so they are never
        /// read from serialized data.
        /// </summary>
        public double FinishDate { get; private set; }

        public List<LoyalityProgramDay> SpecialDays { get; private set; }

        public double NextRewardOpeningTime { get; private set; }

        public double FinishOpeningFreeRewardsDate { get; private set; }
    }

    [CollectionDataContract]
    public class UserDailyProgramsData : List<UserDailyProgramData>
    {
        public UserDailyProgramData Active()
        {
            if (this == null)
            {
                return null;
            }
            
            // Returns the first program that is both Summer and AVAILABLE, or null.
            return this.FirstOrDefault(item =>
                item.Type == DailyRewardProgramType.Summer && item.Status == DailyRewardProgramStatus.AVAILABLE);
        }
    }
}
