/*
 * The backup half of XmlSettingsService: before a save, the current settings file is copied
 * beside itself under a dated name.
 */
using System.IO;
using System.Windows.Forms;

namespace Manager.Services.Settings
{
    public partial class XmlSettingsService
    {
        private void CloneLatestConfigFile()
        {
            var settingsPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "gaiservice.config");
            if (File.Exists(settingsPath))
                File.Copy(settingsPath, GetSettingsBackupFilePath(settingsPath), true);
        }
    }
}
