/*
 * Groups a sector's ID with its list of history entries and an error message. The list stays null
 * until assigned, so readers must check it before iterating.
 */
using System;
using System.Collections.Generic;
using Manager.Domain.WebService.GameEntity;

namespace Manager.Model.Entity
{
    public class SectorHistoryItem
    {
        private Int32 mSectorID;
        private List<SectorHistoryVO> mHistory;
        private string mErrorMessage;

        public Int32 SectorID { get { return mSectorID; } set { mSectorID = value; } }

        public List<SectorHistoryVO> History { get { return mHistory; } set { mHistory = value; } }

        public string ErrorMessage { get { return mErrorMessage; } set { mErrorMessage = value; } }

        /// <summary>
        /// The sector as the web service last knew it (null when it knows no history).
        /// </summary>
        public SectorInfo Sector { get; private set; }

        /// <summary>
        /// When the web service's answer was taken (UTC); the web service reuses it for seven minutes.
        /// </summary>
        public DateTime UpdateUtc { get; set; }

        public void SetSector(SectorInfo sector)
        {
            Sector = sector;
            if (sector != null)
                mSectorID = sector.ID;
        }
    }
}
