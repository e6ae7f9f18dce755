using System.Collections.Generic;

namespace Manager.Entity.UI
{
    /// <summary>
    /// The hidden columns (by index) of one grid of the map window.
    /// </summary>
    public class MapGridColumn
    {
        public List<int> Columns { get; set; } = new List<int>();
    }
}
