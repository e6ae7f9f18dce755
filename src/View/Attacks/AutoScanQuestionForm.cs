/*
 * Builds a modal dialog that gathers the settings for an automatic scouting run. The caller fills
 * in marks, troop queue and defaults through the setters, shows the form, and reads the choices
 * back through the getters once Scan closes it with OK. The properties pass straight through to
 * the controls, and nothing is validated here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Manager.Model.Entity;
using Manager.Model;
using Manager.View.CustomControls;
using System.Collections.Generic;

namespace Manager.View.Attacks
{
    public class AutoScanQuestionForm : Form
    {
        IContainer components = null;
        private CheckedListBox clbSelectedMarks;
        private GroupBox groupBox1;
        private RadioButton rbMarksSelected;
        private RadioButton rbMarksAll;
        private Button btScan;
        private Button btCancel;
        private NumericUpDown numDronsCount;
        private Label label1;
        private GroupBox groupBox2;
        private RadioButton rbSourceFromMap;
        private RadioButton rbSourceFromDB;
        private TroopsTypeSelectControl troopsTypeSelector;
        private CheckBox checkUseBunkerTroops;
        private Label label2;
        private Label labelPause;
        private NumericUpDown nudPauseSec;


        public AutoScanQuestionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// rbSourceFromDB and rbSourceFromMap share groupBox2, so exactly one of SourceDB and
        /// SourceMap is true, and the map option starts checked.
        /// </summary>
        public bool SourceDB
        {
            get
            {
                return rbSourceFromDB.Checked;
            }
        }

        public bool SourceMap
        {
            get
            {
                return rbSourceFromMap.Checked;
            }
        }

        /// <summary>
        /// Both mark radio buttons sit in groupBox1, so MarksAll and MarksSelected are always
        /// opposites.
        /// </summary>
        public bool MarksAll
        {
            get
            {
                return rbMarksAll.Checked;
            }
        }

        public bool MarksSelected
        {
            get
            {
                return rbMarksSelected.Checked;
            }
        }

        /// <summary>
        /// The control allows 1..20 and starts at 3; NumericUpDown throws
        /// ArgumentOutOfRangeException when assigned a value outside that range.
        /// </summary>
        public int ReconDronsCount
        {
            get
            {
                return (int)numDronsCount.Value;
            }
            set
            {
                numDronsCount.Value = value;
            }
        }

        /// <summary>
        /// Returns the checked items whichever radio button is on, so callers test MarksSelected
        /// first.
        /// </summary>
        public List<MarkEntity> SelectedMarks
        {
            get
            {
                return clbSelectedMarks.CheckedItems.Cast<MarkEntity>().ToList();
            }
        }

        /// <summary>
        /// Appends rather than replaces, so setting it twice lists each mark twice.
        /// </summary>
        public List<MarkEntity> Marks
        {
            set
            {
                clbSelectedMarks.Items.AddRange(value.ToArray());
            }
        }

        public List<TroopsTypeSelectControl.QueueItem> Troops
        {
            get
            {
                return troopsTypeSelector.Queue;
            }
            set
            {
                troopsTypeSelector.Queue = value;
            }
        }

        public List<TroopsVO> SelectedTroops
        {
            get
            {
                return troopsTypeSelector.SelectedTroops;
            }
        }

        public bool UseBunkerTroops
        {
            get
            {
                return checkUseBunkerTroops.Checked;
            }
            set
            {
                checkUseBunkerTroops.Checked = value;
            }
        }

        /// <summary>
        /// Allows 0..1000000 and defaults to 300; out-of-range sets throw as in ReconDronsCount.
        /// </summary>
        public int PauseSec
        {
            set
            {
                nudPauseSec.Value = value;
            }

            get
            {
                return Convert.ToInt32(nudPauseSec.Value);
            }
        }

        /// <summary>
        /// Fires on both check and uncheck of rbMarksSelected, so returning to all settlements
        /// disables the list again.
        /// </summary>
        private void rbScanSelected_CheckedChanged(object sender, EventArgs e)
        {
            clbSelectedMarks.Enabled = MarksSelected;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The marks list starts disabled to match rbMarksAll starting checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.clbSelectedMarks = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudPauseSec = new System.Windows.Forms.NumericUpDown();
            this.labelPause = new System.Windows.Forms.Label();
            this.checkUseBunkerTroops = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.troopsTypeSelector = new Manager.View.CustomControls.TroopsTypeSelectControl();
            this.label1 = new System.Windows.Forms.Label();
            this.numDronsCount = new System.Windows.Forms.NumericUpDown();
            this.rbMarksSelected = new System.Windows.Forms.RadioButton();
            this.rbMarksAll = new System.Windows.Forms.RadioButton();
            this.btScan = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbSourceFromMap = new System.Windows.Forms.RadioButton();
            this.rbSourceFromDB = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPauseSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDronsCount)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbSelectedMarks
            // 
            this.clbSelectedMarks.Enabled = false;
            this.clbSelectedMarks.FormattingEnabled = true;
            this.clbSelectedMarks.Location = new System.Drawing.Point(22, 296);
            this.clbSelectedMarks.Name = "clbSelectedMarks";
            this.clbSelectedMarks.Size = new System.Drawing.Size(436, 154);
            this.clbSelectedMarks.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudPauseSec);
            this.groupBox1.Controls.Add(this.labelPause);
            this.groupBox1.Controls.Add(this.checkUseBunkerTroops);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.troopsTypeSelector);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numDronsCount);
            this.groupBox1.Controls.Add(this.rbMarksSelected);
            this.groupBox1.Controls.Add(this.rbMarksAll);
            this.groupBox1.Controls.Add(this.btScan);
            this.groupBox1.Controls.Add(this.btCancel);
            this.groupBox1.Controls.Add(this.clbSelectedMarks);
            this.groupBox1.Location = new System.Drawing.Point(8, 82);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(483, 388);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Какие поселения сканить?";
            // 
            // nudPauseSec
            // 
            this.nudPauseSec.Location = new System.Drawing.Point(142, 217);
            this.nudPauseSec.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudPauseSec.Name = "nudPauseSec";
            this.nudPauseSec.Size = new System.Drawing.Size(152, 20);
            this.nudPauseSec.TabIndex = 12;
            this.nudPauseSec.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // labelPause
            // 
            this.labelPause.AutoSize = true;
            this.labelPause.Location = new System.Drawing.Point(16, 219);
            this.labelPause.Name = "labelPause";
            this.labelPause.Size = new System.Drawing.Size(120, 13);
            this.labelPause.TabIndex = 11;
            this.labelPause.Text = "Пауза между сканами";
            // 
            // checkUseBunkerTroops
            // 
            this.checkUseBunkerTroops.AutoSize = true;
            this.checkUseBunkerTroops.Location = new System.Drawing.Point(128, 247);
            this.checkUseBunkerTroops.Name = "checkUseBunkerTroops";
            this.checkUseBunkerTroops.Size = new System.Drawing.Size(352, 17);
            this.checkUseBunkerTroops.TabIndex = 10;
            this.checkUseBunkerTroops.Text = "Если доступных войск не хватает, использовать войска с бункера";
            this.checkUseBunkerTroops.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(231, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Какими войсками? Укажите армию разведки";
            // 
            // troopsTypeSelector
            // 
            this.troopsTypeSelector.Location = new System.Drawing.Point(251, 42);
            this.troopsTypeSelector.Name = "troopsTypeSelector";
            this.troopsTypeSelector.Queue = null;
            this.troopsTypeSelector.SelectedTroopsType = Civilization.Gauls;
            this.troopsTypeSelector.Size = new System.Drawing.Size(206, 161);
            this.troopsTypeSelector.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Кол-во: 1 сек";
            // 
            // numDronsCount
            // 
            this.numDronsCount.Location = new System.Drawing.Point(142, 186);
            this.numDronsCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numDronsCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDronsCount.Name = "numDronsCount";
            this.numDronsCount.Size = new System.Drawing.Size(42, 20);
            this.numDronsCount.TabIndex = 6;
            this.numDronsCount.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // rbMarksSelected
            // 
            this.rbMarksSelected.AutoSize = true;
            this.rbMarksSelected.Location = new System.Drawing.Point(10, 65);
            this.rbMarksSelected.Name = "rbMarksSelected";
            this.rbMarksSelected.Size = new System.Drawing.Size(144, 17);
            this.rbMarksSelected.TabIndex = 5;
            this.rbMarksSelected.Text = "Только промеченные...";
            this.rbMarksSelected.UseVisualStyleBackColor = true;
            this.rbMarksSelected.CheckedChanged += new System.EventHandler(this.rbScanSelected_CheckedChanged);
            // 
            // rbMarksAll
            // 
            this.rbMarksAll.AutoSize = true;
            this.rbMarksAll.Checked = true;
            this.rbMarksAll.Location = new System.Drawing.Point(10, 42);
            this.rbMarksAll.Name = "rbMarksAll";
            this.rbMarksAll.Size = new System.Drawing.Size(123, 17);
            this.rbMarksAll.TabIndex = 4;
            this.rbMarksAll.TabStop = true;
            this.rbMarksAll.Text = "Все поселения...";
            this.rbMarksAll.UseVisualStyleBackColor = true;
            // 
            // btScan
            // 
            this.btScan.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btScan.Location = new System.Drawing.Point(345, 356);
            this.btScan.Name = "btScan";
            this.btScan.Size = new System.Drawing.Size(113, 23);
            this.btScan.TabIndex = 3;
            this.btScan.Text = "Начать скан";
            this.btScan.UseVisualStyleBackColor = true;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(250, 356);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(89, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbSourceFromMap);
            this.groupBox2.Controls.Add(this.rbSourceFromDB);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(497, 64);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Откуда брать?";
            // 
            // rbSourceFromMap
            // 
            this.rbSourceFromMap.AutoSize = true;
            this.rbSourceFromMap.Checked = true;
            this.rbSourceFromMap.Location = new System.Drawing.Point(6, 41);
            this.rbSourceFromMap.Name = "rbSourceFromMap";
            this.rbSourceFromMap.Size = new System.Drawing.Size(60, 17);
            this.rbSourceFromMap.TabIndex = 4;
            this.rbSourceFromMap.TabStop = true;
            this.rbSourceFromMap.Text = "С карты";
            this.rbSourceFromMap.UseVisualStyleBackColor = true;
            // 
            // rbSourceFromDB
            // 
            this.rbSourceFromDB.AutoSize = true;
            this.rbSourceFromDB.Location = new System.Drawing.Point(6, 18);
            this.rbSourceFromDB.Name = "rbSourceFromDB";
            this.rbSourceFromDB.Size = new System.Drawing.Size(111, 17);
            this.rbSourceFromDB.TabIndex = 3;
            this.rbSourceFromDB.Text = "Из ранее сохранных";
            this.rbSourceFromDB.UseVisualStyleBackColor = true;
            // 
            // AutoScanQuestionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(519, 477);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "AutoScanQuestionForm";
            this.Text = "Разведка";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPauseSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDronsCount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
