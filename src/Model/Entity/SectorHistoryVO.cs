/*
 * Records one change to a sector: when it happened, which kind of change it was, and the text
 * before and after it.
 */
using System;

namespace Manager.Model.Entity
{
    public class SectorHistoryVO
  {
    /// <summary>
    /// ChangeType is a free string. These four constants name the known kinds, but the setter
    /// accepts any value.
    /// </summary>
    public const string CHANGE_SECTORNAME = "CHANGE_SECTORNAME";
    public const string CHANGE_COORDINATES = "CHANGE_COORDINATES";
    public const string CHANGE_ALLIANCE = "CHANGE_ALLIANCE";
    public const string CHANGE_USERNAME = "CHANGE_USERNAME";
    private Int32 mID;
    private DateTime mLastUpdate;
    private string mChangeType;
    private string mBefore;
    private string mAfter;

    public Int32 ID { get { return mID; } set { mID = value; } }

    public DateTime LastUpdate { get { return mLastUpdate; } set { mLastUpdate = value; } }

    public string ChangeType { get { return mChangeType; } set { mChangeType = value; } }

    /// <summary>
    /// Before and After hold the old and new values as text, whatever the change type.
    /// </summary>
    public string Before { get { return mBefore; } set { mBefore = value; } }

    public string After { get { return mAfter; } set { mAfter = value; } }
  }
}
