/*
 * One row of the units viewer: the unit and the texts its columns show; the mediator fills them.
 */
using System;
using System.Windows.Forms;
using Manager.Entity.Units;

namespace Manager.View.Attacks
{
    public class UnitsViewerViewModel
    {
        public UnitsViewerViewModel(Unit unit)
        {
            Unit = unit;
            Mission = unit.Type.ToString();
        }

        public Unit Unit { get; }

        public string Mission { get; set; }

        public string MissionEndTime { get; set; }

        public string Destination { get; set; }

        public string Level { get; set; }

        /// <summary>
        /// The base at the unit's destination.
        /// </summary>
        public object Tag { get; set; }

        public DateTime BeginDate { get; set; }

        public string TimeBegin { get; set; }

        public string TimeArrival { get; set; }

        public string TimeControl { get; set; }

        public string Resource { get; set; }

        public Control PanelProgress { get; set; }

        public bool ResetLimits { get; set; }

        public bool IsReturnOccupation { get; set; }

        public bool IsControl { get; set; }
    }
}
