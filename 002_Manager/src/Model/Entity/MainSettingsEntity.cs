/*
 * The main window's settings in SettingsEntity.
 */
using System.Drawing;

namespace Manager.Model.Entity
{
    public class MainSettingsEntity
    {
        public Point Size { get; set; }

        public int SelectedTabIndex { get; set; }

        public bool ServiceReviewVisible { get; set; }

        public int ReloadTimeout { get; set; }

        public bool AutoReload { get; set; }

        public string ストレージ { get; set; }

        public bool RotationEnabled { get; set; }

        public bool SaveHistory { get; set; }
    }
}
