namespace Manager.Model.Renovation.Flags
{
    /// <summary>
    /// Switches of the program's renovated parts.
    /// </summary>
    public static class Flags
    {
        /// <summary>
        /// Set when game data such as the technology bonuses is kept by the renovated store, so
        /// that the bonus configuration is not saved on its own.
        /// </summary>
        public static bool isRenovatedAddGameData;
    }
}
