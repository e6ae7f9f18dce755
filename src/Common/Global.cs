namespace Manager.Common
{
    /// <summary>
    /// Values shared by the whole program.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// An int that holds no value (no count).
        /// </summary>
        public const int NULL_I = -1;
    }
}
