/*
 * One settings backup of the restore-settings window (IRestoreSettingsForm.RefreshBackups); no window in the project fills it yet.
 */
namespace Manager.View.Settings
{
    public class RestoreSettingsViewModel
    {
    }
}
