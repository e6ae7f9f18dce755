/*
 * Names of the notifications about accounts and the map.
 */
namespace Manager.Common
{
    public static class NotifcationID
    {
        public const string ACCOUNTS_CHANGED = "ACCOUNTS_CHANGED";
    }
}
