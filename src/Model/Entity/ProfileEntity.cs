/*
 * The attack alert options of the settings: the sound, the on-screen notice and the copy-paste
 * flag that the game's init answer clears.
 */
namespace Manager.Model.Entity
{
    public class ProfileEntity
    {
        public bool AttackSound { get; set; }

        public string AttackSoundFilePath { get; set; }

        public int AttackSoundVolume { get; set; }

        public bool AttackMessage { get; set; }

        public bool CopyPasteUse { get; set; }
    }
}
