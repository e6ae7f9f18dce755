/*
 * One unit type of the send-troops window: its name, how many to send (at most the account's
 * count), and a tool tip with its attack and defence values. Key is the unit's code.
 */
using System;
using System.Windows.Forms;

namespace Manager.View.CustomControls
{
    public class TroopsUnitControl : UserControl
    {
        private readonly Label _name = new Label { AutoSize = false, Width = 150, Top = 4 };
        private readonly NumericUpDown _count = new NumericUpDown { Left = 155, Width = 90, Maximum = 0 };
        private readonly Label _maximum = new Label { Left = 250, Width = 80, Top = 4 };
        private readonly ToolTip _toolTip = new ToolTip();
        private long _selectedValue = -1;

        public TroopsUnitControl(string name, bool isAttack)
        {
            IsAttack = isAttack;
            _name.Text = name;
            Height = 26;
            Controls.AddRange(new Control[] { _name, _count, _maximum });
            _count.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        public event EventHandler ValueChanged;

        public bool IsAttack { get; }

        /// <summary>
        /// The unit's code.
        /// </summary>
        public string Key { get; set; }

        public long Value
        {
            get { return (long)_count.Value; }
            set { _count.Value = Math.Max(0, Math.Min(value, MaxValue)); }
        }

        /// <summary>
        /// The count to preselect when the maximum is set; -1 for none.
        /// </summary>
        public long SelectedValue
        {
            get { return _selectedValue; }
            set { _selectedValue = value; }
        }

        public long MaxValue
        {
            get { return (long)_count.Maximum; }
            set
            {
                _count.Maximum = value;
                _maximum.Text = "/ " + value;
                if (_selectedValue >= 0)
                    Value = _selectedValue;
            }
        }

        public long HealtMaxValue { get; set; }

        /// <summary>
        /// The wounded among the units sent: at most the wounded the account has.
        /// </summary>
        public long HealtValue => Math.Min(Value, HealtMaxValue);

        public decimal AttackAttribute { get; set; }

        public decimal DefAttribute1 { get; set; }

        public decimal DefAttribute2 { get; set; }

        public decimal DefAttribute3 { get; set; }

        public decimal AttackBonus { get; set; }

        public decimal Def1Bonus { get; set; }

        public decimal Def2Bonus { get; set; }

        public decimal Def3Bonus { get; set; }

        /// <summary>
        /// 1: attacks from the sector, 2: from the bunker.
        /// </summary>
        public int AttackType { get; set; }

        public int DefType { get; set; }

        public void RefreshToolTipText()
        {
            RefreshToolTipText(_name.Text);
        }

        public void RefreshToolTipText(string text)
        {
            _toolTip.SetToolTip(_name, string.Format("{0}\n{1:0.##} / {2:0.##} {3:0.##} {4:0.##}", text,
                AttackAttribute * AttackBonus, DefAttribute1 * Def1Bonus, DefAttribute2 * Def2Bonus, DefAttribute3 * Def3Bonus));
        }
    }
}
