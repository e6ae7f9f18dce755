/*
 * Values that the map's tabs share: the account whose units were loaded last, and the indicator
 * texts of the place at the account's own position.
 */
using Manager.Model.Entity;

namespace Manager.Model.Core
{
    public class CoreCache
    {
        public static CoreCache Current { get; } = new CoreCache();

        /// <summary>
        /// The account whose units (Units) the tabs count.
        /// </summary>
        public AccountItem TroopsItem { get; set; }

        public string ResourceLocationInfo { get; set; }

        public string AllianceCityInfo { get; set; }
    }
}
