using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    /// <summary>
    /// Local storage settings
    /// </summary>
    [DataContract]
    public class LocalStorageSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether enabled.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets local storage factor of city.
        /// </summary>
        public double LocalStorageFactor { get; set; }

        /// <summary>
        /// Gets or sets minimum collection interval in minutes.
        /// </summary>
        public double MinimumCollectionIntervalMinutes { get; set; }

        /// <summary>
        /// Keeps the feature off for instances built in code. Enabled is already false by default,
        /// so this only states it explicitly.
        /// </summary>
        public LocalStorageSettings()
        {
            this.Enabled = false;
        }
    }
}
