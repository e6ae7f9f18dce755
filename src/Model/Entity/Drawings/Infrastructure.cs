namespace Manager.Model.Entity.Drawings
{
    /// <summary>
    /// The technology auto-update's entry for one world.
    /// </summary>
    public class Infrastructure
    {
        public int WorldId { get; set; }

        public Item[] Items { get; set; }
    }
}
