namespace Manager.Services.Scene.AltarWorlds
{
    /// <summary>
    /// A world of the altar map that the towers tab can show; SelectedItem marks the shown one.
    /// </summary>
    public class AltarWorld
    {
        public int WorldId { get; set; }

        public string Name { get; set; }

        public bool SelectedItem { get; set; }
    }
}
