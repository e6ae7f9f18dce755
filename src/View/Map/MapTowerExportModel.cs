/*
 * Carries what to export and the export handler's results: the chosen file name, the units to
 * export and the column delimiter.
 */
using System.Collections.Generic;
using Manager.Entity.Units;

namespace Manager.View.Map
{
    public class MapTowerExportModel
    {
        /// <summary>
        /// What to export (Kind): the selected tower user's units, all tower users' units, or all
        /// trained troops.
        /// </summary>
        public const string Selected_Tower_User = "Selected_Tower_User";
        public const string All_Tower_Users = "All_Tower_Users";
        public const string All_Trained_Troops = "All_Trained_Troops";

        public string Kind { get; set; }

        List<Unit> _units;
        string _fileName;
        string _delimiter;

        public List<Unit> Units
        {
            get { return _units; }
            set { _units = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public string Delimiter
        {
            get { return _delimiter; }
            set { _delimiter = value; }
        }

        /// <summary>
        /// The CSV text to write in the file.
        /// </summary>
        public string Text { get; set; }
    }
}
