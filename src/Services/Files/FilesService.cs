/*
 * Plays the settings' alert sound through the audio player; the player that plays is kept until
 * the next sound.
 */
using Manager.Services.Settings;
using PVS.AVPlayer;

namespace Manager.Services.Files
{
    public class FilesService : IFilesService
    {
        private readonly ISettingsService _settingsService;

        public FilesService(ISettingsService settingsService)
        {
            _settingsService = settingsService;
        }

        public Player Player { get; private set; }

        public void PlayAlertSound()
        {
            var profile = _settingsService.Profile;
            if (string.IsNullOrEmpty(profile?.AttackSoundFilePath))
                return;
            Player?.Stop();
            // The settings window's volume slider gives 0..500.
            Player = new Player(profile.AttackSoundVolume / 500.0f);
            Player.Load(profile.AttackSoundFilePath);
            Player.Play();
        }
    }
}
