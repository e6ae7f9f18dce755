/*
 * Modal dialog that asks how many units to mutate. TroopsMaxCount sets both the shown maximum and
 * the spinner's upper bound. Clicking the maximum label copies it into the spinner, and the OK
 * button closes the dialog with DialogResult.OK, which the mediator checks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Manager.View.Map
{
    /// <summary>
    /// The mediator fills TroopsType, sets TroopsCount to 0 and then sets TroopsMaxCount before
    /// ShowDialog, and it reads TroopsCount only after OK.
    /// </summary>
    public class MutateTroopsForm : Form
    {
        private IContainer components = null;
        private Button btOk;
        /// <summary>
        /// Its Minimum stays at the NumericUpDown default of 0, and its Maximum is the default 100
        /// until TroopsMaxCount sets it.
        /// </summary>
        private NumericUpDown nudTroopsCount;
        private Label txtTroopsType;
        private LinkLabel txtMaxTroopsCount;

        public MutateTroopsForm()
        {
            this.InitializeComponent();
        }

        public string TroopsType
        {
            get { return this.txtTroopsType.Text; }
            set { this.txtTroopsType.Text = value; }
        }

        /// <summary>
        /// The label shows the raw value even when the spinner bound is clamped: -3 shows "-3" but
        /// allows only 0.
        /// </summary>
        public int TroopsMaxCount
        {
            set
            {
                this.txtMaxTroopsCount.Text = value.ToString();
                // The bound is clamped to at least 0 so that a negative maximum still gives a
                // valid range.
                this.nudTroopsCount.Maximum = Math.Max(value, 0);
            }
        }

        public int TroopsCount
        {
            get { return (int)this.nudTroopsCount.Value; }
            // NumericUpDown throws ArgumentOutOfRangeException for values outside Minimum and
            // Maximum, so this count must be in range.
            set { this.nudTroopsCount.Value = value; }
        }

        /// <summary>
        /// The label must already hold a number here: with its designer text "MaxTroops", int.Parse
        /// throws FormatException.
        /// </summary>
        private void txtMaxTroopsCount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Parses the label text that TroopsMaxCount wrote.
            this.nudTroopsCount.Value = Math.Max(int.Parse(this.txtMaxTroopsCount.Text), 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit on the spinner defer its range checks while its properties are
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTroopsType = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.nudTroopsCount = new System.Windows.Forms.NumericUpDown();
            this.txtMaxTroopsCount = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.nudTroopsCount)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTroopsType
            // 
            this.txtTroopsType.AutoSize = true;
            this.txtTroopsType.Location = new System.Drawing.Point(12, 9);
            this.txtTroopsType.Name = "txtTroopsType";
            this.txtTroopsType.Size = new System.Drawing.Size(59, 13);
            this.txtTroopsType.TabIndex = 0;
            this.txtTroopsType.Text = "Troops type";
            // 
            // btOk
            // 
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(164, 37);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            // 
            // nudTroopsCount
            // 
            this.nudTroopsCount.Location = new System.Drawing.Point(15, 40);
            this.nudTroopsCount.Name = "nudTroopsCount";
            this.nudTroopsCount.Size = new System.Drawing.Size(62, 20);
            this.nudTroopsCount.TabIndex = 5;
            // 
            // txtMaxTroopsCount
            // 
            this.txtMaxTroopsCount.AutoSize = true;
            this.txtMaxTroopsCount.Location = new System.Drawing.Point(15, 22);
            this.txtMaxTroopsCount.Name = "txtMaxTroopsCount";
            this.txtMaxTroopsCount.Size = new System.Drawing.Size(66, 13);
            this.txtMaxTroopsCount.TabIndex = 6;
            this.txtMaxTroopsCount.TabStop = true;
            this.txtMaxTroopsCount.Text = "MaxTroops";
            this.txtMaxTroopsCount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.txtMaxTroopsCount_LinkClicked);
            // 
            // MutateTroopsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 68);
            this.Controls.Add(this.txtMaxTroopsCount);
            this.Controls.Add(this.nudTroopsCount);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.txtTroopsType);
            this.Name = "MutateTroopsForm";
            this.Text = "Troops mutation";
            ((System.ComponentModel.ISupportInitialize)(this.nudTroopsCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
