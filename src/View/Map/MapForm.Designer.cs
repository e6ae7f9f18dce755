/*
 * Designer half of MapForm: toolbar, account choice with its resources, the six tabs and the
 * status bar with the sector counters and the save-history switch.
 */
namespace Manager.View.Map
{
    public partial class MapForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbGridColumns = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCopySelected = new System.Windows.Forms.ToolStripButton();
            this.tsbCopyAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAutoScanQuestion = new System.Windows.Forms.ToolStripButton();
            this.tsbAutoRobberyQueue = new System.Windows.Forms.ToolStripButton();
            this.tsProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbAccounts = new System.Windows.Forms.ComboBox();
            this.accountResources = new Manager.View.CustomControls.AccountResourcesShort();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSectors = new System.Windows.Forms.TabPage();
            this.tabPageRaidLocations = new System.Windows.Forms.TabPage();
            this.tabPageLocations = new System.Windows.Forms.TabPage();
            this.tabPageStorage = new System.Windows.Forms.TabPage();
            this.tabPageTowers = new System.Windows.Forms.TabPage();
            this.tabPageAllianceCity = new System.Windows.Forms.TabPage();
            this.mapSectors = new Manager.View.Map.MapTabSectors();
            this.mapRaidLocations = new Manager.View.Map.MapTabRaidLocations();
            this.mapLocations = new Manager.View.Map.MapTabLocations();
            this.mapStorage = new Manager.View.Map.MapTabStorage();
            this.mapTowers = new Manager.View.Map.MapTabTowers();
            this.mapAllianceCity = new Manager.View.Map.MapTabAllianceCity();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.labelSectorsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtSectorsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelSelectedSectorsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtSelectedSectorsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtSaveHistory = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbUpdate,
            this.toolStripSeparator2,
            this.tsbAddFilter,
            this.tsbGridColumns,
            this.toolStripSeparator1,
            this.tsbCopySelected,
            this.tsbCopyAll,
            this.toolStripSeparator3,
            this.tsbAutoScanQuestion,
            this.tsbAutoRobberyQueue,
            this.tsProgress});
            this.toolStrip1.Name = "toolStrip1";
            this.tsbUpdate.Name = "tsbUpdate";
            this.tsbUpdate.Text = "Обновить";
            this.tsbUpdate.Click += new System.EventHandler(this.tsbUpdate_Click);
            this.tsbAddFilter.Name = "tsbAddFilter";
            this.tsbAddFilter.Text = "Фильтр";
            this.tsbAddFilter.Click += new System.EventHandler(this.tsbAddFilter_Click);
            this.tsbGridColumns.Name = "tsbGridColumns";
            this.tsbGridColumns.Text = "Колонки";
            this.tsbGridColumns.Click += new System.EventHandler(this.tsbGridColumns_Click);
            this.tsbCopySelected.Name = "tsbCopySelected";
            this.tsbCopySelected.Text = "Копировать выбранные";
            this.tsbCopySelected.Click += new System.EventHandler(this.tsbCopySelected_Click);
            this.tsbCopyAll.Name = "tsbCopyAll";
            this.tsbCopyAll.Text = "Копировать все";
            this.tsbCopyAll.Click += new System.EventHandler(this.tsbCopyAll_Click);
            this.tsbAutoScanQuestion.Name = "tsbAutoScanQuestion";
            this.tsbAutoScanQuestion.Text = "Автоскан";
            this.tsbAutoScanQuestion.Click += new System.EventHandler(this.tsbAutoScanQuestion_Click);
            this.tsbAutoRobberyQueue.Name = "tsbAutoRobberyQueue";
            this.tsbAutoRobberyQueue.Text = "Автофарм";
            this.tsbAutoRobberyQueue.Click += new System.EventHandler(this.tsbAutoRobberyQueue_Click);
            this.tsProgress.Name = "tsProgress";
            // 
            // panel1: the account and its resources
            // 
            this.panel1.Controls.Add(this.accountResources);
            this.panel1.Controls.Add(this.cmbAccounts);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 28;
            this.panel1.Name = "panel1";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 7);
            this.label7.Name = "label7";
            this.label7.Text = "Аккаунт:";
            this.cmbAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccounts.Location = new System.Drawing.Point(64, 3);
            this.cmbAccounts.Name = "cmbAccounts";
            this.cmbAccounts.Size = new System.Drawing.Size(160, 21);
            this.cmbAccounts.SelectedIndexChanged += new System.EventHandler(this.cmbAccounts_SelectedIndexChanged);
            this.accountResources.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.accountResources.Location = new System.Drawing.Point(232, 3);
            this.accountResources.Name = "accountResources";
            this.accountResources.Size = new System.Drawing.Size(560, 22);
            // 
            // tabControl: each page holds its tab as its only child
            // 
            this.tabControl.Controls.Add(this.tabPageSectors);
            this.tabControl.Controls.Add(this.tabPageRaidLocations);
            this.tabControl.Controls.Add(this.tabPageLocations);
            this.tabControl.Controls.Add(this.tabPageStorage);
            this.tabControl.Controls.Add(this.tabPageTowers);
            this.tabControl.Controls.Add(this.tabPageAllianceCity);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabPageSectors.Controls.Add(this.mapSectors);
            this.tabPageSectors.Name = "tabPageSectors";
            this.tabPageRaidLocations.Controls.Add(this.mapRaidLocations);
            this.tabPageRaidLocations.Name = "tabPageRaidLocations";
            this.tabPageLocations.Controls.Add(this.mapLocations);
            this.tabPageLocations.Name = "tabPageLocations";
            this.tabPageStorage.Controls.Add(this.mapStorage);
            this.tabPageStorage.Name = "tabPageStorage";
            this.tabPageTowers.Controls.Add(this.mapTowers);
            this.tabPageTowers.Name = "tabPageTowers";
            this.tabPageAllianceCity.Controls.Add(this.mapAllianceCity);
            this.tabPageAllianceCity.Name = "tabPageAllianceCity";
            this.mapSectors.Name = "mapSectors";
            this.mapRaidLocations.Name = "mapRaidLocations";
            this.mapLocations.Name = "mapLocations";
            this.mapStorage.Name = "mapStorage";
            this.mapTowers.Name = "mapTowers";
            this.mapAllianceCity.Name = "mapAllianceCity";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelSectorsCount,
            this.txtSectorsCount,
            this.labelSelectedSectorsCount,
            this.txtSelectedSectorsCount,
            this.toolStripStatusLabel3,
            this.txtSaveHistory});
            this.statusStrip1.Name = "statusStrip1";
            this.labelSectorsCount.Text = "Секторов:";
            this.txtSectorsCount.Name = "txtSectorsCount";
            this.txtSectorsCount.Text = "0";
            this.labelSelectedSectorsCount.Text = "Выбрано:";
            this.txtSelectedSectorsCount.Name = "txtSelectedSectorsCount";
            this.txtSelectedSectorsCount.Text = "0";
            this.toolStripStatusLabel3.Text = "Сохранять историю:";
            this.txtSaveHistory.IsLink = true;
            this.txtSaveHistory.Name = "txtSaveHistory";
            this.txtSaveHistory.Text = "OFF";
            this.txtSaveHistory.Click += new System.EventHandler(this.txtSaveHistory_Click);
            // 
            // MapForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "MapForm";
            this.Text = "Карта";
            this.Shown += new System.EventHandler(this.MapForm_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
