/*
 * A map tab's grid of rows of one kind: the rows last shown (Results), its visible columns in
 * display order as text (ItemsTypeString), and ColumnsChanged when a column is shown, hidden (from
 * the columns' menu) or moved. A right click on the column headers offers each column to show or hide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Manager.View.Map
{
    public class MapGridView<T> : DataGridView
    {
        public event EventHandler ColumnsChanged;

        public List<T> Results { get; set; }

        public string ItemsTypeString
        {
            get
            {
                return string.Join(",", Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                    .OrderBy(c => c.DisplayIndex).Select(c => c.DataPropertyName));
            }
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            ColumnsChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (e.Button == MouseButtons.Right)
                ColumnsMenu().Show(this, PointToClient(Cursor.Position));
        }

        /// <summary>
        /// The grid's own menu (WM_CONTEXTMENU, at a screen point) opens on the rows only; on the
        /// column headers the columns' menu is the one shown.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x7B)
            {
                var at = PointToClient(new System.Drawing.Point((short)(long)m.LParam, (short)((long)m.LParam >> 16)));
                if (HitTest(at.X, at.Y).Type == DataGridViewHitTestType.ColumnHeader)
                    return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// One item a column: checked when it shows; a click shows or hides it.
        /// </summary>
        public ContextMenuStrip ColumnsMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (DataGridViewColumn column in Columns)
            {
                var item = new ToolStripMenuItem(column.HeaderText) { Checked = column.Visible, Name = column.Name };
                item.Click += (s, a) =>
                {
                    column.Visible = !column.Visible;
                    ColumnsChanged?.Invoke(this, EventArgs.Empty);
                };
                menu.Items.Add(item);
            }
            return menu;
        }
    }
}
