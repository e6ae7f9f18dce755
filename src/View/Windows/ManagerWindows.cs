namespace Manager.View.Windows
{
    /// <summary>
    /// Texts of the program's windows.
    /// </summary>
    public static class ManagerWindows
    {
        public static class Menu
        {
            /// <summary>{0} is the player's name, {1} the account's credits.</summary>
            public const string _3plus_Technology_TechnologyBoost = "{0}: buy the uranium boost for 25 credits? Credits: {1}";

            public const string _3plus_Technology_SharedTechnologyBoost = "{0}: buy the shared resources boost for 25 credits? Credits: {1}";
        }
    }
}
