namespace Manager.Entity.Resource
{
    /// <summary>
    /// The resources of an account in the order its Planet lists their amounts. Deuterium is the
    /// name the technology boost gives the game's fuel, uranium.
    /// </summary>
    public enum ResourceType
    {
        Titanite,
        Uranium,
        Money,
        Biochips,
        Deuterium = Uranium
    }
}
