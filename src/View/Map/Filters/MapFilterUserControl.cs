/*
 * One row of the filter editor (MapFilterContainer). A group row (its type is a
 * MapFilterGroupLogic) is a narrow marker ("&" and, "|" or, "!" not or) whose menu picks the
 * group's logic and offers add condition, add group and delete; a condition row picks the sector field, the comparison the field allows and the value, and offers
 * delete. Edits go straight into the node held in Tag; a value that the field rejects is marked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Manager.Model.Entity.Filters;
using Manager.Model.Entity.Filters.Fields;

namespace Manager.View.Map.Filters
{
    public class MapFilterUserControl : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private readonly ComboBox cmbType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
        private readonly ComboBox cmbComparator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
        private readonly TextBox txtValue = new TextBox { Width = 110 };
        private readonly ErrorProvider error = new ErrorProvider();
        private static readonly string[] Marks = { "&", "|", "!" };

        public event EventHandler AddItemClick;
        public event EventHandler AddGroupClick;
        public event EventHandler DeleteGroupClick;
        public event EventHandler DeleteItemClick;

        public MapFilterUserControl(object type, MapFilterItemLogic comparator)
        {
            var logic = type as MapFilterGroupLogic;
            if (logic != null)
            {
                // A group row is the 15-pixel marker left of the group's first condition; its menu
                // picks the logic and adds or deletes.
                Size = new System.Drawing.Size(15, 25);
                var marker = new Button { Dock = DockStyle.Fill, Text = Marks[(int)logic.Enum], Padding = Padding.Empty, ContextMenuStrip = new ContextMenuStrip() };
                marker.Click += (s, e) => marker.ContextMenuStrip.Show(marker, 0, marker.Height);
                foreach (var choice in MapFilterGroupLogic.All)
                {
                    var item = new ToolStripMenuItem(choice.DisplayName) { Checked = choice.Enum == logic.Enum };
                    item.Click += (s, e) => ((MapFilterGroup)Tag).Logic = choice;
                    item.Click += (s, e) => marker.Text = Marks[(int)choice.Enum];
                    marker.ContextMenuStrip.Items.Add(item);
                }
                marker.ContextMenuStrip.Items.Add(new ToolStripSeparator());
                marker.ContextMenuStrip.Items.Add("+ условие", null, (s, e) => AddItemClick?.Invoke(this, e));
                marker.ContextMenuStrip.Items.Add("+ группа", null, (s, e) => AddGroupClick?.Invoke(this, e));
                marker.ContextMenuStrip.Items.Add("x", null, (s, e) => DeleteGroupClick?.Invoke(this, e));
                Controls.Add(marker);
                return;
            }

            Size = new System.Drawing.Size(380, 25);
            Controls.Add(panel);
            panel.Controls.Add(cmbType);
            cmbType.Items.AddRange(typeof(MapFilterItemField).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(MapFilterItemField)) && !t.IsAbstract)
                .Select(t => (object)(t == type.GetType() ? type : Activator.CreateInstance(t))).ToArray());
            cmbType.SelectedItem = type;
            FillComparators((MapFilterItemField)type, comparator);
            panel.Controls.Add(cmbComparator);
            panel.Controls.Add(txtValue);
            var delete = new Button { Text = "x", Width = 25, Height = 21, Padding = Padding.Empty };
            delete.Click += (s, e) => DeleteItemClick?.Invoke(this, e);
            panel.Controls.Add(delete);
            cmbType.SelectedIndexChanged += (s, e) =>
            {
                var field = (MapFilterItemField)cmbType.SelectedItem;
                Item.Type = field;
                Item.Comparator = field.DefaultLogicOperator;
                FillComparators(field, field.DefaultLogicOperator);
                ValidateValue();
            };
            cmbComparator.SelectedIndexChanged += (s, e) =>
            {
                if (Item != null)
                    Item.Comparator = (MapFilterItemLogic)cmbComparator.SelectedItem;
            };
            txtValue.TextChanged += (s, e) =>
            {
                if (Item != null)
                    Item.Value.Expression = txtValue.Text;
                ValidateValue();
            };
        }

        public object[] Values
        {
            get { return new object[] { txtValue.Text }; }
            set { txtValue.Text = value.Length > 0 ? Convert.ToString(value[0]) : string.Empty; }
        }

        private MapFilterItem Item
        {
            get { return Tag as MapFilterItem; }
        }


        private void FillComparators(MapFilterItemField field, MapFilterItemLogic selected)
        {
            cmbComparator.Items.Clear();
            cmbComparator.Items.AddRange(field.AllowedLogicOperators.ToArray());
            cmbComparator.SelectedIndex = Math.Max(0, field.AllowedLogicOperators.FindIndex(l => l.GetType() == selected.GetType()));
        }

        private void ValidateValue()
        {
            var field = (MapFilterItemField)cmbType.SelectedItem;
            error.SetError(txtValue, field.Validate(txtValue.Text) ? string.Empty : "Неверное значение");
        }
    }
}
