/*
 * Holds one troop type's row in the simulator view: attacker and defender counts and losses. Each
 * value raises PropertyChanged with its own name when set, so a bound view refreshes. The row is
 * tied to its troop type through PropertyInfo, TroopsVO and TroopsName, which only store values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Manager.Model.Entity;

namespace Manager.Model.Simulator
{
    public class SimulatorItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// All four values start at 0 rather than null, though the setters still accept null.
        /// </summary>
        private System.Nullable<int> _attackTroopsItemCount = 0;
        private System.Nullable<int> _attackTroopsItemLosses = 0;
        private System.Nullable<int> _defenderTroopsItemCount = 0;
        private System.Nullable<int> _defenderTroopsItemLosses = 0;

        public PropertyInfo PropertyInfo { get; set; }
        public TroopsVO TroopsVO { get; set; }
        public string TroopsName { get; set; }

        public System.Nullable<int> AttackTroopsItemCount
        {
            get { return _attackTroopsItemCount; }
            set
            {
                // The setters raise the event on every assignment, even when the value is
                // unchanged.
                _attackTroopsItemCount = value;
                Dispatch(nameof(AttackTroopsItemCount));
            }
        }
        public System.Nullable<int> AttackTroopsItemLosses
        {
            get { return _attackTroopsItemLosses; }
            set
            {
                _attackTroopsItemLosses = value;
                Dispatch(nameof(AttackTroopsItemLosses));
            }
        }

        public System.Nullable<int> DefenderTroopsItemCount
        {
            get { return _defenderTroopsItemCount; }
            set
            {
                _defenderTroopsItemCount = value;
                Dispatch(nameof(DefenderTroopsItemCount));
            }
        }
        public System.Nullable<int> DefenderTroopsItemLosses
        {
            get { return _defenderTroopsItemLosses; }
            set
            {
                _defenderTroopsItemLosses = value;
                Dispatch(nameof(DefenderTroopsItemLosses));
            }
        }

        /// <summary>
        /// Raises PropertyChanged once for each given name, in order; with no subscribers, nothing
        /// happens.
        /// </summary>
        private void Dispatch(params string[] list)
        {
            list.ToList().ForEach(item =>
            {
                if(this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(item));
            });
        }
    }
}
