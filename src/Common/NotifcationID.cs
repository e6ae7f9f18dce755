/*
 * Names of the notifications about accounts and the map.
 */
namespace Manager.Common
{
    public static class NotifcationID
    {
        public const string ACCOUNTS_CHANGED = "ACCOUNTS_CHANGED";

        #region Map
        public const string ACCOUNT_STATSED_CHANGED = "ACCOUNT_STATSED_CHANGED";
        public const string SERVER_CHANGED = "SERVER_CHANGED";
        public const string SERVER_CONSTRUCTED = "SERVER_CONSTRUCTED";
        public const string SAVE_HISTORY_CHANGED = "SAVE_HISTORY_CHANGED";
        public const string MAP_LOCATION_OLD_ADD = "MAP_LOCATION_OLD_ADD";
        public const string MAP_LOCATION_OLD_STARTFARM = "MAP_LOCATION_OLD_STARTFARM";
        public const string MAP_LOCATION_OLD_ADDMESSAGE = "MAP_LOCATION_OLD_ADDMESSAGE";
        public const string MAP_LOCATION_OLD_END = "MAP_LOCATION_OLD_END";
        public const string MAP_LOCATION_OLD_LOGED = "MAP_LOCATION_OLD_LOGED";
        public const string MAP_LOCATION_OLD_SOLDIERS = "MAP_LOCATION_OLD_SOLDIERS";
        public const string MAP_TOWNRAIDLOCATION_OLD_ADD = "MAP_TOWNRAIDLOCATION_OLD_ADD";
        public const string MAP_LOCATION_ADD = "MAP_LOCATION_ADD";
        public const string MAP_LOCATION_STARTFARM = "MAP_LOCATION_STARTFARM";
        public const string MAP_LOCATION_ADDMESSAGE = "MAP_LOCATION_ADDMESSAGE";
        public const string MAP_LOCATION_END = "MAP_LOCATION_END";
        public const string MAP_LOCATION_LOGED = "MAP_LOCATION_LOGED";
        public const string MAP_LOCATION_SOLDIERS = "MAP_LOCATION_SOLDIERS";
        public const string MAP_TOWNRAIDLOCATION_ADD = "MAP_TOWNRAIDLOCATION_ADD";
        #endregion
    }
}
