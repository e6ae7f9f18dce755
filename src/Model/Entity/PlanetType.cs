namespace Manager.Model.Entity
{
    /// <summary>
    /// Where an account's home stands: on a planet or on a moon.
    /// </summary>
    public enum PlanetType
    {
        Planet,
        Moon
    }
}
