/*
 * The value of a filter condition, as typed or picked in the editor.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterValue
    {
        public object Expression { get; set; } = string.Empty;
    }
}
