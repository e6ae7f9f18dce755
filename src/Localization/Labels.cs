/*
 * Texts of the windows.
 */
namespace Manager.Localization
{
    public static class Labels
    {
        public const string Skills_NotSelectedSkill = "Please select a skill to update.";
    }
}
