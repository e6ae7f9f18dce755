/*
 * Modal dialog that edits a nested map filter tree and reads or writes it as a .flt2 file. The
 * tree lives in the embedded MapFilterContainer, and the Filter property exposes it directly, so
 * callers set Filter before showing the dialog and read it back after Ok. Opening runs the file
 * text through Base64 decoding, ZipDecompress.CUnZip and MapFilterGroup.FromXmlString, then hands
 * the result to the container, which rebuilds its rows. Saving runs the opposite chain, starting
 * from the group's ToString output.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using Manager.Model.Entity.Filters;
using System.IO;
using Manager.Compression;
namespace Manager.View.Map
{
    public class MapEditFilterForm : Form
    {
        protected static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(MapEditFilterForm));

        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Panel panel1;
        private Manager.View.Map.Filters.MapFilterContainer mapFilterContainer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;

        public MapEditFilterForm()
        {
            InitializeComponent();
            openToolStripButton.Click += new EventHandler(tsbOpenFilter_Click);
            saveToolStripButton.Click += new EventHandler(tsbSaveFilter_Click);
            // Both dialogs show only *.flt2 files. RestoreDirectory puts the process's current
            // directory back after the dialog closes.
            saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Map Filter (*.flt2)|*.flt2";
            saveFileDialog.RestoreDirectory = true;
            openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Map Filter (*.flt2)|*.flt2";
            openFileDialog.RestoreDirectory = true;
        }

        /// <summary>
        /// Reads and writes go straight through to the container. Every assignment rebuilds all row
        /// controls, and assigning null yields a fresh group holding one empty item, so the
        /// designer's null assignment already leaves a usable tree.
        /// </summary>
        public MapFilterGroup Filter
        {
            get
            {
                try
                {
                    return mapFilterContainer.Filters; ;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            set
            {
                try
                {
                    mapFilterContainer.Filters = value;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Runs when Ok is clicked, and the button's DialogResult then closes the dialog with OK. A
        /// root group emptied by deletions gets one blank item back before the caller reads Filter.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (mapFilterContainer.Filters.Items.Count == 0)
                    mapFilterContainer.Filters.Items.Add(new MapFilterItem());
            }
            catch (Exception ex)
            {
            }
        }

        #region Open and save filter
        private void tsbOpenFilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filename = openFileDialog.FileName;
                    // A blank name and a file that no longer exists are skipped. Any decoding,
                    // unzipping or parsing error is caught below before the container is assigned,
                    // so the current filter stays as it was.
                    if (filename != "" && File.Exists(filename))
                    {
                        string str = File.ReadAllText(filename);
                        byte[] buffer = System.Convert.FromBase64String(str);
                        string st = ZipDecompress.CUnZip(buffer);
                        MapFilterGroup newFolder = MapFilterGroup.FromXmlString(st);
                        mapFilterContainer.Filters = newFolder;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Could not load map filter file.", ex);
                MessageBox.Show(this, "Could not load the filter file: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsbSaveFilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filename = saveFileDialog.FileName;
                    if (filename != "")
                    {
                        // The file holds Base64 text of the compressed bytes, which the open
                        // handler decodes in the opposite order.
                        string st = mapFilterContainer.Filters.ToString();
                        byte[] buffer = ZipCompress.CMultiZip(st);
                        string str = System.Convert.ToBase64String(buffer);
                        File.WriteAllText(filename, str);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Could not save map filter file.", ex);
                MessageBox.Show(this, "Could not save the filter file: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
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
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapEditFilterForm));
                this.btOk = new System.Windows.Forms.Button();
                this.panel1 = new System.Windows.Forms.Panel();
                this.mapFilterContainer = new Manager.View.Map.Filters.MapFilterContainer();
                this.toolStrip1 = new System.Windows.Forms.ToolStrip();
                this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
                this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
                this.panel1.SuspendLayout();
                this.toolStrip1.SuspendLayout();
                this.SuspendLayout();
                // 
                // btOk
                // 
                this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.btOk.Location = new System.Drawing.Point(330, 271);
                this.btOk.Name = "btOk";
                this.btOk.Size = new System.Drawing.Size(75, 23);
                this.btOk.TabIndex = 1;
                this.btOk.Text = "Ok";
                this.btOk.UseVisualStyleBackColor = true;
                this.btOk.Click += new System.EventHandler(this.btOk_Click);
                // 
                // panel1
                // 
                this.panel1.AutoScroll = true;
                this.panel1.Controls.Add(this.mapFilterContainer);
                this.panel1.Location = new System.Drawing.Point(0, 55);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(418, 210);
                this.panel1.TabIndex = 2;
                // 
                // mapFilterContainer
                // 
                this.mapFilterContainer.Filters = null;
                this.mapFilterContainer.Location = new System.Drawing.Point(0, 0);
                this.mapFilterContainer.Name = "mapFilterContainer";
                this.mapFilterContainer.Size = new System.Drawing.Size(418, 210);
                this.mapFilterContainer.TabIndex = 0;
                // 
                // toolStrip1
                // 
                this.toolStrip1.AutoSize = false;
                this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
                this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
                this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
                this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.saveToolStripButton});
                this.toolStrip1.Location = new System.Drawing.Point(0, 0);
                this.toolStrip1.Name = "toolStrip1";
                this.toolStrip1.Size = new System.Drawing.Size(408, 54);
                this.toolStrip1.TabIndex = 3;
                this.toolStrip1.Text = "toolStrip1";
                // 
                // openToolStripButton
                // 
                this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
                this.openToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.openToolStripButton.Name = "openToolStripButton";
                this.openToolStripButton.Size = new System.Drawing.Size(50, 51);
                this.openToolStripButton.Text = "toolStripButton2";
                this.openToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                // 
                // saveToolStripButton
                // 
                this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
                this.saveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.saveToolStripButton.Name = "saveToolStripButton";
                this.saveToolStripButton.Size = new System.Drawing.Size(50, 51);
                this.saveToolStripButton.Text = "toolStripButton2";
                this.saveToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                // 
                // MapEditFilterForm
                // 
                this.AcceptButton = this.btOk;
                this.ClientSize = new System.Drawing.Size(418, 306);
                this.Controls.Add(this.toolStrip1);
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.btOk);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Name = "MapEditFilterForm";
                this.ShowInTaskbar = false;
                this.Text = "Advanced Filter";
                this.panel1.ResumeLayout(false);
                this.toolStrip1.ResumeLayout(false);
                this.toolStrip1.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
