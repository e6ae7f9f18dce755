/*
 * Shows one saved filter as a row with an enable checkbox, the filter's title, and edit and delete
 * buttons. The row holds no logic of its own: each user action is logged and forwarded as an event
 * with this control as sender, and the host decides what to do with it. Filter must be set to a
 * non-null group, because its setter copies the title straight into the label.
 */
using Slyce.Common;
using Manager.Model.Entity.Filters;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Manager.Model.Entity.Filters.Fields;
using Manager.View.Map.Filters;

namespace Manager.View.Map.Filters
{
    public class MapFilterControl : UserControl
    {
        private MapFilterGroup _filter;
        public event EventHandler FilterDeleteClick;
        public event EventHandler FilterEditClick;
        public event EventHandler FilterEnableClick;

        public MapFilterControl()
        {
            InitializeComponent();
            // Docked to the top so that several rows added to one container stack downwards.
            this.Dock = DockStyle.Top;
        }

        public MapFilterGroup Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                _filter = value;
                // The label follows the title only when Filter is assigned or RefreshFilterText is
                // called, so a later change to the group's title needs an explicit refresh.
                RefreshFilterText();
            }
        }

        public bool FilterEnabled
        {
            get
            {
                return checkEnabled.Checked;
            }
            set
            {
                // Setting a different value raises CheckedChanged, and so FilterEnableClick, just
                // as a user click would.
                checkEnabled.Checked = value;
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            Log.Write(Verbosity.Information, string.Format("Delete button from filter pressed."));

            if (FilterDeleteClick != null)
            {
                FilterDeleteClick(this, e);
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            Log.Write(Verbosity.Information, string.Format("Edit button from filter pressed."));
            // "Edit Done" is logged only when a subscriber exists and its handler has returned.
            if (FilterEditClick != null)
            {
                FilterEditClick(this, e);
                Log.Write(Verbosity.Information, string.Format("Edit Done."));
            }
        }

        private void checkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            Log.Write(Verbosity.Information, string.Format("checkEnabled from filter pressed."));
            if (FilterEnableClick != null)
            {
                FilterEnableClick(this, e);
                Log.Write(Verbosity.Information, string.Format("checkEnabled Done."));
            }
        }

        public void RefreshFilterText()
        {
            txtFilter.Text = _filter.Title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MapFilterControl));
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
            this.checkEnabled = new System.Windows.Forms.CheckBox();
            this.txtFilter = new System.Windows.Forms.Label();
            this.btDelete = new System.Windows.Forms.PictureBox();
            this.btEdit = new System.Windows.Forms.PictureBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(this.checkEnabled, 0, 0);
            tableLayoutPanel1.Controls.Add(this.txtFilter, 1, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 2, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(150, 26);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // checkEnabled
            // 
            this.checkEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkEnabled.AutoSize = true;
            this.checkEnabled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkEnabled.Location = new System.Drawing.Point(3, 3);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Size = new System.Drawing.Size(15, 17);
            this.checkEnabled.TabIndex = 0;
            this.checkEnabled.TabStop = false;
            this.checkEnabled.UseVisualStyleBackColor = true;
            this.checkEnabled.CheckedChanged += new System.EventHandler(this.checkEnabled_CheckedChanged);
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.AutoEllipsis = true;
            this.txtFilter.AutoSize = true;
            this.txtFilter.BackColor = System.Drawing.Color.Transparent;
            this.txtFilter.Location = new System.Drawing.Point(41, 7);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(65, 13);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.Text = "lblLogicItem";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(this.btDelete, 1, 0);
            tableLayoutPanel2.Controls.Add(this.btEdit, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(130, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(17, 20);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // btDelete
            // 
            this.btDelete.BackgroundImage = (System.Drawing.Image)(resources.GetObject("btDelete.BackgroundImage"));
            this.btDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btDelete.Location = new System.Drawing.Point(11, 3);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(3, 14);
            this.btDelete.TabIndex = 4;
            this.btDelete.TabStop = false;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.BackgroundImage = (System.Drawing.Image)(resources.GetObject("btEdit.BackgroundImage"));
            this.btEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btEdit.Location = new System.Drawing.Point(4, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(1, 14);
            this.btEdit.TabIndex = 5;
            this.btEdit.TabStop = false;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // MapFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel1);
            this.Name = "MapFilterControl";
            this.Size = new System.Drawing.Size(150, 26);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkEnabled;
        private System.Windows.Forms.Label txtFilter;
        private System.Windows.Forms.PictureBox btDelete;
        private System.Windows.Forms.PictureBox btEdit;
    }
}
