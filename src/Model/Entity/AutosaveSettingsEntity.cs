/*
 * How often the settings and accounts are saved, and whether a backup is kept.
 */
namespace Manager.Model.Entity
{
    public class AutosaveSettingsEntity
    {
        public bool Enabled { get; set; }

        public int Timeout { get; set; }

        public bool BackupEnabled { get; set; }
    }
}
