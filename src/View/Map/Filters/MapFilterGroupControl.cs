/*
 * Shows one filter group as a compact row with a link and three image buttons. The link toggles
 * how the group joins its siblings, and the buttons add a condition, add a nested group, or ask to
 * delete the group. The add actions append straight to the bound group's Items and then raise an
 * event so the host can redraw. Delete only asks for confirmation and leaves the removal to the
 * DeleteGroupClick subscriber. MapFilterGroupItem must be assigned before any button or the link
 * is clicked, because every handler reads it.
 */
using Slyce.Common;
using System;
using System.Windows.Forms;
using Manager.Model.Entity.Filters;
using MapFilterItemField = Manager.Model.Entity.Filters.MapFilterItemFieldType;

namespace Manager.View.Map.Filters
{
    public class MapFilterGroupControl : UserControl
    {
        /// <summary>
        /// Group this row edits, assigned by the host through MapFilterGroupItem.
        /// </summary>
        private MapFilterGroup _mapFilterItem;
        /// <summary>
        /// Each of the three events passes this control as sender and the original click arguments,
        /// so a subscriber reaches the changed group through MapFilterGroupItem.
        /// </summary>
        public event EventHandler AddItemClick;
        public event EventHandler AddGroupClick;
        public event EventHandler DeleteGroupClick;
        public MapFilterGroupControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Assigning null clears the binding but leaves the label showing its last text, which
        /// starts as "And" from InitializeComponent.
        /// </summary>
        public MapFilterGroup MapFilterGroupItem
        {
            get
            {
                return _mapFilterItem;
            }
            set
            {
                _mapFilterItem = value;
                // The label shows Logic, while the link toggle decides from LogicalOperatorType;
                // SetGroupLogic is the one place that writes both together.
                if (value != null)
                    labelLogicOperator.Text = value.Logic.ToString();
            }
        }

        private void btAddItem_Click(object sender, EventArgs e)
        {
            Log.Write(Verbosity.Information, string.Format("Add Item button pressed."));
            // A new condition starts as an And-joined DateTime field tested with BiggerOrEqualThan
            // against the current time.
            var _mapFilter = new MapFilterItem();
            _mapFilter.LogicalOperator = LogicalOperatorType.And;
            _mapFilter.MapField = MapFilterItemField.DateTime;
            _mapFilter.MapOperator = MapFilterItemOperator.BiggerOrEqualThan;
            // DateTime.Now is local time read at the moment of the click, so each added condition
            // carries its own timestamp.
            _mapFilter.Value.Expression = DateTime.Now;
            MapFilterGroupItem.Items.Add(_mapFilter);    
            Log.Write(Verbosity.Information, string.Format("Item successfully add. Current count items: {0}", MapFilterGroupItem.Items.Count));        
            // Raised only after Items already holds the new entry, so subscribers see the updated
            // count.
            if (AddItemClick != null)
            {
                AddItemClick(this, e);
            }
        }

        private void btAddGroup_Click(object sender, EventArgs e)
        {
            Log.Write(Verbosity.Information, string.Format("Add Group button pressed."));
            // A nested group starts with both its joining operator and its internal logic set to
            // And.
            var _mapFilter = new MapFilterGroup();
            _mapFilter.LogicalOperatorType = LogicalOperatorType.And;
            _mapFilter.Logic = MapFilterGroupLogic.And;
            // Conditions and nested groups go into the same Items collection, so the logged count
            // covers both kinds of entry.
            MapFilterGroupItem.Items.Add(_mapFilter);
            Log.Write(Verbosity.Information, string.Format("Group successfully add. Current count items: {0}", MapFilterGroupItem.Items.Count));        
            if (AddGroupClick != null)
            {
                AddGroupClick(this, e);
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            Log.Write(Verbosity.Information, string.Format("Delete button pressed."));
            // Button2 makes No the default, so pressing Enter cancels the delete.
            DialogResult dialogResult = MessageBox.Show("Tem certeza que deseja remover esse filtro e todos os filtros dependentes?", "Excluir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            // With YesNo buttons the only other answer is No, which logs the cancel and raises no
            // event.
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                Log.Write(Verbosity.Information, string.Format("Delete Confirmed."));
                // The control removes nothing itself, so a subscriber must take the group out of
                // its parent.
                if (DeleteGroupClick != null)
                {
                    DeleteGroupClick(this, e);
                }
                // Logged after subscribers return, and also when none is attached, so this line
                // does not prove the group was removed.
                Log.Write(Verbosity.Information, string.Format("Delete Done."));
            }
            else
                Log.Write(Verbosity.Information, string.Format("Delete canceled."));
        }

        private void labelLogicOperator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The toggle is decided by LogicalOperatorType: And becomes Or, and any other value
            // becomes And.
            if (MapFilterGroupItem.LogicalOperatorType == LogicalOperatorType.And)
                SetGroupLogic(MapFilterGroupLogic.Or);
            else
                SetGroupLogic(MapFilterGroupLogic.And);
        }

        /// <summary>
        /// Example: with LogicalOperatorType at And, the link click calls this with Or, so both
        /// properties become Or and the label reads "Or"; the next click turns all three back to
        /// And.
        /// </summary>
        private void SetGroupLogic(MapFilterGroupLogic logic)
        {
            // The cast maps the group logic onto LogicalOperatorType by numeric value, which keeps
            // both properties and the label text in step.
            MapFilterGroupItem.LogicalOperatorType = (LogicalOperatorType)logic;
            MapFilterGroupItem.Logic = logic;
            labelLogicOperator.Text = logic.ToString();
        }

        /// <summary>
        /// components holds the ToolTip, so disposing it here releases the tooltip; the child
        /// controls are disposed by base.Dispose through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-row table with a fixed 73-pixel column for the link and a second cell
        /// holding a three-column strip of 17 by 18 picture buttons. Each button's image is read
        /// from the resource file by control name, and each Click is wired to its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MapFilterGroupControl));
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TableLayoutPanel tableBase;
            System.Windows.Forms.TableLayoutPanel tableCommands;
            this.labelLogicOperator = new System.Windows.Forms.LinkLabel();
            this.btAddItem = new System.Windows.Forms.PictureBox();
            this.btAddGroup = new System.Windows.Forms.PictureBox();
            this.btDelete = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            tableBase = new System.Windows.Forms.TableLayoutPanel();
            tableCommands = new System.Windows.Forms.TableLayoutPanel();
            tableBase.SuspendLayout();
            tableCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btAddItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAddGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBase
            // 
            tableBase.ColumnCount = 2;
            tableBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            tableBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableBase.Controls.Add(this.labelLogicOperator, 0, 0);
            tableBase.Controls.Add(tableCommands, 1, 0);
            tableBase.Dock = System.Windows.Forms.DockStyle.Fill;
            tableBase.Location = new System.Drawing.Point(0, 0);
            tableBase.Name = "tableBase";
            tableBase.RowCount = 1;
            tableBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableBase.Size = new System.Drawing.Size(150, 30);
            tableBase.TabIndex = 0;
            // 
            // tableCommands
            // 
            tableCommands.ColumnCount = 3;
            tableCommands.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableCommands.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableCommands.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableCommands.Controls.Add(this.btAddItem, 0, 0);
            tableCommands.Controls.Add(this.btAddGroup, 1, 0);
            tableCommands.Controls.Add(this.btDelete, 2, 0);
            tableCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            tableCommands.Location = new System.Drawing.Point(76, 3);
            tableCommands.Name = "tableCommands";
            tableCommands.RowCount = 1;
            tableCommands.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableCommands.Size = new System.Drawing.Size(71, 24);
            tableCommands.TabIndex = 1;
            // 
            // labelLogicOperator
            // 
            this.labelLogicOperator.AutoSize = true;
            this.labelLogicOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLogicOperator.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.labelLogicOperator.Location = new System.Drawing.Point(3, 0);
            this.labelLogicOperator.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelLogicOperator.Name = "labelLogicOperator";
            this.labelLogicOperator.Size = new System.Drawing.Size(67, 30);
            this.labelLogicOperator.TabIndex = 5;
            this.labelLogicOperator.TabStop = true;
            this.labelLogicOperator.Text = "And";
            this.labelLogicOperator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLogicOperator.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLogicOperator_LinkClicked);
            // 
            // btAddItem
            // 
            this.btAddItem.BackgroundImage = (System.Drawing.Image)(resources.GetObject("btAddItem.BackgroundImage"));
            this.btAddItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btAddItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAddItem.Location = new System.Drawing.Point(3, 3);
            this.btAddItem.Name = "btAddItem";
            this.btAddItem.Size = new System.Drawing.Size(17, 18);
            this.btAddItem.TabIndex = 2;
            this.btAddItem.TabStop = false;
            this.toolTip.SetToolTip(this.btAddItem, "Adicionar Filtro");
            this.btAddItem.Click += new System.EventHandler(this.btAddItem_Click);
            // 
            // btAddGroup
            // 
            this.btAddGroup.BackgroundImage = (System.Drawing.Image)(resources.GetObject("btAddGroup.BackgroundImage"));
            this.btAddGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btAddGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAddGroup.Location = new System.Drawing.Point(26, 3);
            this.btAddGroup.Name = "btAddGroup";
            this.btAddGroup.Size = new System.Drawing.Size(17, 18);
            this.btAddGroup.TabIndex = 3;
            this.btAddGroup.TabStop = false;
            this.toolTip.SetToolTip(this.btAddGroup, "Adicionar Grupo");
            this.btAddGroup.Click += new System.EventHandler(this.btAddGroup_Click);
            // 
            // btDelete
            // 
            this.btDelete.BackgroundImage = (System.Drawing.Image)(resources.GetObject("btDelete.BackgroundImage"));
            this.btDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btDelete.Location = new System.Drawing.Point(49, 3);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(17, 18);
            this.btDelete.TabIndex = 4;
            this.btDelete.TabStop = false;
            this.toolTip.SetToolTip(this.btDelete, "Excluir");
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // MapFilterGroupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableBase);
            this.Name = "MapFilterGroupControl";
            this.Size = new System.Drawing.Size(150, 30);
            tableBase.ResumeLayout(false);
            tableBase.PerformLayout();
            tableCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btAddItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAddGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent and passed to the ToolTip constructor, which is what lets
        /// Dispose release the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel labelLogicOperator;
        private System.Windows.Forms.PictureBox btAddItem;
        private System.Windows.Forms.PictureBox btAddGroup;
        private System.Windows.Forms.PictureBox btDelete;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
