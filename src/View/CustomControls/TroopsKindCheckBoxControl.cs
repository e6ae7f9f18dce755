/*
 * One check box per troop kind (attacking, defensive, recon, future); with TriState each can also
 * be indeterminate. Raises TroopsKindsChanged when the user changes one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Scene.Types.Info;
using CheckState = Manager.Model.WindowsSystem.CheckState;

namespace Manager.View.CustomControls
{
    public class TroopsKindCheckBoxControl : UserControl
    {
        private readonly Dictionary<TroopsKindId, CheckBox> _boxes = new Dictionary<TroopsKindId, CheckBox>();
        private bool _filling;

        public TroopsKindCheckBoxControl()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (var kind in new[] { TroopsKindId.ATTACKING, TroopsKindId.DEFENSIVE, TroopsKindId.RECON, TroopsKindId.FUTURE })
            {
                var box = new CheckBox { Text = kind.ToString().ToLower(), Width = 70, Height = 18, Margin = Padding.Empty };
                box.CheckStateChanged += (s, e) => { if (!_filling) TroopsKindsChanged?.Invoke(this, e); };
                _boxes[kind] = box;
                panel.Controls.Add(box);
            }
            Controls.Add(panel);
            Size = new System.Drawing.Size(142, 40);
        }

        public event EventHandler TroopsKindsChanged;

        public bool TriState
        {
            get { return _boxes.Values.First().ThreeState; }
            set
            {
                foreach (var box in _boxes.Values)
                    box.ThreeState = value;
            }
        }

        public Dictionary<TroopsKindId, CheckState> TroopsKinds
        {
            get { return _boxes.ToDictionary(p => p.Key, p => (CheckState)(int)p.Value.CheckState); }
            set
            {
                _filling = true;
                foreach (var pair in _boxes)
                {
                    CheckState state;
                    pair.Value.CheckState = value != null && value.TryGetValue(pair.Key, out state)
                        ? (System.Windows.Forms.CheckState)(int)state
                        : System.Windows.Forms.CheckState.Unchecked;
                }
                _filling = false;
            }
        }
    }
}
