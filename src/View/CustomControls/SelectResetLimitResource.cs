/*
 * Chooses what the robbery limit is reset with; raises SelectedChanged when the user changes it.
 */
using System;
using System.Windows.Forms;
using Manager.Model.Entity.Limits;

namespace Manager.View.CustomControls
{
    public class SelectResetLimitResource : UserControl
    {
        private readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private bool _filling;

        public SelectResetLimitResource()
        {
            foreach (var mode in Enum.GetValues(typeof(ResetLimitResourceMode)))
                _combo.Items.Add(mode);
            _combo.SelectedIndex = 0;
            _combo.SelectedIndexChanged += (s, e) => { if (!_filling) SelectedChanged?.Invoke(this, e); };
            Controls.Add(_combo);
        }

        public event EventHandler SelectedChanged;

        public ResetLimitResourceMode ResetLimitMode
        {
            get { return (ResetLimitResourceMode)_combo.SelectedItem; }
            set
            {
                _filling = true;
                _combo.SelectedItem = value;
                _filling = false;
            }
        }
    }
}
