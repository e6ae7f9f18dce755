/*
 * Carries the export handler's results: the chosen file name, the units to export and the column
 * delimiter.
 */
using System.Collections.Generic;
using Manager.Entity.Units;

namespace Manager.View.Map
{
    public class MapTowerExportModel
    {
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
    }
}
