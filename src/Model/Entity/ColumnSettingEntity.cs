/*
 * Sort order, sort weight and visibility of one column of the accounts grid.
 */
using System.Windows.Forms;

namespace Manager.Model.Entity
{
    public class ColumnSettingEntity
    {
        public SortOrder SortOrder { get; set; }

        public int SortWeight { get; set; }

        public bool Visibility { get; set; }
    }
}
