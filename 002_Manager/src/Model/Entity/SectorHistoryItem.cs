/*
 * Groups a sector's ID with its list of history entries and an error message. The list stays null
 * until assigned, so readers must check it before iterating.
 */
using System;
using System.Collections.Generic;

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
    }
}
