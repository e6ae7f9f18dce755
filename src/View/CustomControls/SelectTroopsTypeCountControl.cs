/*
 * One row of the auto-buy troops queue: the troop kind, the count and how many times the order
 * repeats, and a button that deletes the row. Each change is written into Item at once and raises
 * TroopsChanged; the delete button raises DeleteItem.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Manager.Model.Entity;

namespace Manager.View.CustomControls
{
    public class SelectTroopsTypeCountControl : UserControl
    {
        private readonly ComboBox cbTroopsType = new ComboBox { Name = "cbTroopsType", DropDownStyle = ComboBoxStyle.DropDownList, Left = 0, Top = 3, Width = 160, DisplayMember = "Name" };
        private readonly NumericUpDown nudCount = new NumericUpDown { Name = "nudCount", Left = 165, Top = 3, Width = 70, Maximum = 99999 };
        private readonly NumericUpDown nudRepeat = new NumericUpDown { Name = "nudRepeat", Left = 255, Top = 3, Width = 45, Minimum = 1, Maximum = 99 };
        private readonly Button btDelete = new Button { Name = "btDelete", Left = 305, Top = 2, Width = 25, Height = 23, Text = "X" };
        private bool _filling;

        public SelectTroopsTypeCountControl()
        {
            Width = 335;
            Height = 28;
            Controls.AddRange(new Control[] { cbTroopsType, nudCount, new Label { Left = 238, Top = 6, Width = 16, Text = "x" }, nudRepeat, btDelete });
            cbTroopsType.SelectedIndexChanged += (s, e) => Change(() =>
            {
                var troops = (TroopsVO)cbTroopsType.SelectedItem;
                Item.TroopsVO = troops;
                Item.TroopsType = troops.Name;
                Item.TroopsTypeNumber = troops.Tnum;
            });
            nudCount.ValueChanged += (s, e) => Change(() => Item.Count = (int)nudCount.Value);
            nudRepeat.ValueChanged += (s, e) => Change(() => Item.RepeatTimes = (int)nudRepeat.Value);
            btDelete.Click += (s, e) => DeleteItem?.Invoke(this, e);
        }

        public event EventHandler DeleteItem;

        public event EventHandler TroopsChanged;

        public TroopsCountQueueEntity Item { get; private set; }

        /// <summary>
        /// Offers these kinds and shows the entry; the kind is found by its type number.
        /// </summary>
        public void Init(List<TroopsVO> troopsTypes, TroopsCountQueueEntity item)
        {
            _filling = true;
            Item = item;
            cbTroopsType.Items.Clear();
            cbTroopsType.Items.AddRange((troopsTypes ?? new List<TroopsVO>()).ToArray());
            cbTroopsType.SelectedItem = troopsTypes?.Find(t => t.Tnum == item.TroopsTypeNumber);
            nudCount.Value = Math.Min(Math.Max(item.Count, 0), 99999);
            nudRepeat.Value = Math.Min(Math.Max(item.RepeatTimes, 1), 99);
            _filling = false;
        }

        /// <summary>
        /// Null when the row can be bought; else what is wrong with it.
        /// </summary>
        public string ValidateTroops()
        {
            if (Item.TroopsVO == null || Item.TroopsTypeNumber == TroopsVO.UNKNOWN_TROOPS.Tnum)
                return "Не выбран тип войск";
            if (Item.Count <= 0)
                return "Не указано количество войск";
            return null;
        }

        /// <summary>
        /// Puts the focus on the field to correct.
        /// </summary>
        public void SetFocus()
        {
            if (Item.TroopsVO == null)
                cbTroopsType.Focus();
            else
                nudCount.Focus();
        }

        private void Change(Action write)
        {
            if (_filling)
                return;
            write();
            TroopsChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
