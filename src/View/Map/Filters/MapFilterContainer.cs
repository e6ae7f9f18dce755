/*
 * User control that lays out a MapFilterGroup tree as a flat column of MapFilterUserControl rows
 * inside pnlBox, indented by nesting depth. Every edit changes the model node held in a row's Tag
 * and then reassigns Filters, which clears the panel and rebuilds all rows from the root. Rows are
 * never updated in place. A null tree is replaced with a root group holding one empty item.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Manager.Model.Entity.Filters;
using Manager.Entity;
namespace Manager.View.Map.Filters
{
    public class MapFilterContainer : UserControl
    {
        /// <summary>
        /// diff.Y is the vertical step, 25 pixels, between leaf rows.
        /// </summary>
        private Point diff = new Point(25, 25);
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlBox;

        public MapFilterContainer()
        {
            InitializeComponent();
        }

        private MapFilterGroup _filter;

        public MapFilterGroup Filters
        {
            get
            {
                try
                {
                    return _filter;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            // Every assignment triggers a full rebuild, including reassigning the same group.
            set
            {
                try
                {
                    _filter = value;
                    Init();
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Next free row position, shared by the recursive _init calls; Init resets it to 0 before
        /// each rebuild.
        /// </summary>
        int locationY;
        private void Init()
        {
            try
            {
                pnlBox.Controls.Clear();
                locationY = 0;
                AddDefaultFilter();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Adds a row for the group at the current Y, then walks its items. Nested groups recurse,
        /// indented 15 pixels further. Leaf items get a row at locationX + 15 and push locationY
        /// down by 25; a group row advances locationY itself only when the group is empty, so the
        /// next row goes below it. Example: a root with two items puts the root at (0,0) and the
        /// items at (15,0) and (15,25), leaving locationY at 50.
        /// </summary>
        private void _init(MapFilterGroup filter, int locationX)
        {
            try
            {
                MapFilterUserControl groupCtrl = new MapFilterUserControl(filter.Type, filter.Comparator);
                groupCtrl.Dock = DockStyle.None;
                // Tag holds the model node, so the click handlers can find what to change from the
                // sender alone.
                groupCtrl.Tag = filter;
                groupCtrl.Location = new System.Drawing.Point(locationX, this.locationY);
                pnlBox.Controls.Add(groupCtrl);
                foreach (MapFilterItem item in filter.Items)
                {
                    if (item is MapFilterGroup)
                    {
                        _init((MapFilterGroup)item, locationX + 15);
                    }
                    else
                    {
                        MapFilterUserControl itemCtrl = new MapFilterUserControl(item.Type, item.Comparator);
                        itemCtrl.Values = item.GetObjects();
                        itemCtrl.Dock = DockStyle.None;
                        itemCtrl.Tag = item;
                        itemCtrl.Location = new System.Drawing.Point(locationX + 15, this.locationY);
                        itemCtrl.DeleteItemClick += new EventHandler(itemCtrl_DeleteItemClick);
                        pnlBox.Controls.Add(itemCtrl);
                        this.locationY += diff.Y;
                    }
                }
                if (filter.Items.Count == 0)
                    this.locationY += diff.Y;
                groupCtrl.AddItemClick += new EventHandler(groupCtrl_AddItemClick);
                groupCtrl.AddGroupClick += new EventHandler(groupCtrl_AddGroupClick);
                groupCtrl.DeleteGroupClick += new EventHandler(groupCtrl_DeleteGroupClick);
            }
            catch (Exception ex)
            {
            }
        }

        void groupCtrl_AddItemClick(object sender, EventArgs e)
        {
            try
            {
                // The new item is added to the model first; reassigning Filters then draws it
                // along with everything else.
                MapFilterGroup group = (MapFilterGroup)((MapFilterUserControl)sender).Tag;
                MapFilterItem filter = new MapFilterItem();
                group.Items.Add(filter);
                pnlBox.Controls.Clear();
                Filters = this.Filters;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same rebuild as adding an item, but the new child is an empty MapFilterGroup.
        /// </summary>
        void groupCtrl_AddGroupClick(object sender, EventArgs e)
        {
            try
            {
                MapFilterGroup group = (MapFilterGroup)((MapFilterUserControl)sender).Tag;
                MapFilterGroup filter = new MapFilterGroup();
                group.Items.Add(filter);
                pnlBox.Controls.Clear();
                Filters = this.Filters;
            }
            catch (Exception ex)
            {
            }
        }
        void groupCtrl_DeleteGroupClick(object sender, EventArgs e)
        {
            try
            {
                // A node with a Parent is removed from that parent. A node without one that sits
                // in the root's items is removed from the root. Anything else clears Filters, so
                // the setter builds a fresh default group.
                MapFilterGroup item = (MapFilterGroup)((MapFilterUserControl)sender).Tag;
                if (item.Parent != null)
                    item.Parent.Items.Remove(item);
                else if (this.Filters.Items.Contains(item))
                    this.Filters.Items.Remove(item);
                else
                    this.Filters = null;
                Filters = this.Filters;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Applies the same removal rules as deleting a group, to a leaf row.
        /// </summary>
        void itemCtrl_DeleteItemClick(object sender, EventArgs e)
        {
            try
            {
                MapFilterItem item = (MapFilterItem)((MapFilterUserControl)sender).Tag;
                if (item.Parent != null)
                    item.Parent.Items.Remove(item);
                else if (this.Filters.Items.Contains(item))
                    this.Filters.Items.Remove(item);
                else
                    this.Filters = null;
                Filters = this.Filters;
            }
            catch (Exception ex)
            {
            }
        }

        private void AddDefaultFilter()
        {
            try
            {
                // Assigning the new default group re-enters the setter, which this time finds a
                // non-null tree and lays it out.
                if (this.Filters == null)
                {
                    MapFilterGroup filter = new MapFilterGroup();
                    filter.Items.Add(new MapFilterItem());
                    this.Filters = filter;
                }
                else
                    _init(this.Filters, 0);
            }
            catch (Exception ex)
            {
            }
        }

        public bool ValidateFilter()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.pnlBox = new System.Windows.Forms.Panel();
                this.SuspendLayout();
                // 
                // pnlBox
                // 
                this.pnlBox.AutoSize = true;
                this.pnlBox.Location = new System.Drawing.Point(0, 0);
                this.pnlBox.Name = "pnlBox";
                this.pnlBox.Size = new System.Drawing.Size(818, 282);
                this.pnlBox.TabIndex = 0;
                // 
                // MapFilterContainer
                // 
                this.AutoScroll = true;
                this.Controls.Add(this.pnlBox);
                this.Name = "MapFilterContainer";
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
