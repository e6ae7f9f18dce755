/*
 * Plain mutable record of one player's limit data. Each public property reads and writes its own
 * private field with no checks, so null strings, negative limits and a default DateTime pass
 * through unchanged.
 */
using System;

namespace Manager.Model.Entity
{
    public class LimitEntity
    {
        private string mFullName;
        private string mSectorName;
        private string mSocialID;
        private Int32 mID;
        private Int32 mLimit;
        /// <summary>
        /// If never set, this holds DateTime.MinValue, the default value of the struct.
        /// </summary>
        private DateTime mLastDate;
        private string mAllianceName;

        public string FullName { get { return mFullName; } set { mFullName = value; } }

        public string SectorName { get { return mSectorName; } set { mSectorName = value; } }

        public string SocialID { get { return mSocialID; } set { mSocialID = value; } }

        public Int32 ID { get { return mID; } set { mID = value; } }

        public Int32 Limit { get { return mLimit; } set { mLimit = value; } }

        public DateTime LastDate { get { return mLastDate; } set { mLastDate = value; } }

        public string AllianceName { get { return mAllianceName; } set { mAllianceName = value; } }
    }
}
