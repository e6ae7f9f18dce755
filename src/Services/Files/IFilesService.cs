/*
 * The program's files: the alert sound.
 */
namespace Manager.Services.Files
{
    public interface IFilesService
    {
        /// <summary>
        /// Plays the alert sound file that the settings name, at their volume.
        /// </summary>
        void PlayAlertSound();
    }
}
