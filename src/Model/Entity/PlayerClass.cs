namespace Manager.Model.Entity
{
    /// <summary>
    /// The class the game gives a player; a collector gets more from a technology boost.
    /// </summary>
    public enum PlayerClass
    {
        None,
        Collector
    }
}
