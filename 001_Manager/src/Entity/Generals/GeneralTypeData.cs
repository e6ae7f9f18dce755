namespace Manager.Entity.Generals
{
    /// <summary>
    /// One kind of general that an account can send against a monster, as the general select
    /// service lists them.
    /// </summary>
    public class GeneralTypeData
    {
    }
}
