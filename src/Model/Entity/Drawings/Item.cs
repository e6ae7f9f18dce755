namespace Manager.Model.Entity.Drawings
{
    /// <summary>
    /// An item of a world's Infrastructure entry; the entries are created empty.
    /// </summary>
    public class Item
    {
    }
}
