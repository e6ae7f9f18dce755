/*
 * Holds the activity bonus tiers and derives views of them. These are the distinct required
 * percents and sizes and their minimums. The derived properties have no DataMember attribute, are
 * not serialized, and rebuild from BonusInfo on every read.
 */
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.ActivityData
{
    [DataContract]
    public class AllianceActivityStaticData
    {
        [DataMember(Name = "b")]
        public List<AllianceActivityBonusInfo> BonusInfo { get; set; }

        /// <summary>
        /// Projects each tier to its percent, removes repeats and keeps first-seen order. Tiers
        /// (30%, size 10), (50%, 10) and (30%, 20) give [30, 50], and RequiredSizes gives [10, 20].
        /// A null BonusInfo yields null.
        /// </summary>
        public List<int> RequiredActivityPercents
        {
            get
            {
                return BonusInfo != null ? BonusInfo.Select(a => a.RequiredActivityPercent).Distinct().ToList() : null;
            }
        }

        public List<int> RequiredSizes
        {
            get
            {
                return BonusInfo != null ? BonusInfo.Select(a => a.RequiredAllianceSize).Distinct().ToList() : null;
            }
        }

        /// <summary>
        /// Falls back to 100 when BonusInfo is null, and MinActivitySize falls back to 1. An empty,
        /// non-null BonusInfo gives an empty list, and Min on an empty int sequence throws
        /// InvalidOperationException. With the tiers above, the results are 30 and 10.
        /// </summary>
        public int MinActivityPercent
        {
            get
            {
                return RequiredActivityPercents != null ? RequiredActivityPercents.Min() : 100;
            }
        }

        public int MinActivitySize
        {
            get
            {
                return RequiredSizes != null ? RequiredSizes.Min() : 1;
            }
        }
    }
}
