/*
 * Shows one grid row per connected account with, for each skill, a read-only current level column
 * followed by an editable target level column, and keeps a per-account queue of target levels in
 * autoUpdateHash. StaticSkillsData must be set first, because it creates the column pairs and the
 * skill-type combo entries. RefreshSkills then fills the table from the accounts and the queue.
 * Selecting a row's type cell switches which columns are shown and which targets can be edited.
 * The four update buttons change the queue and the grid cells, then raise SaveQueue so the
 * mediator can schedule a save.
 */
using MoreLinq;
using Manager.Controller.Notifications;
using Manager.Entity.Skills;
using Manager.Entity.Static;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.View.Core;
using PureMVC.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Manager.View.Skills
{
    public partial class SkillsForm : BaseComponent, ISkillsForm, IBaseComponent
    {
        /// <summary>
        /// Raised by DispachSaveQueue after every button action that changes the queue;
        /// SkillsMediator subscribes to it when it is registered.
        /// </summary>
        public event EventHandler SaveQueue;

        /// <summary>
        /// Accounts last passed to RefreshSkills. The button handlers look up the owner of the
        /// selected row's skill here with Single, which throws if zero or several accounts match.
        /// </summary>
        private List<AccountItem> _accounts = new List<AccountItem>();
        private System.Data.DataTable table;
        private StaticSkillData _skillsData;
        private System.ComponentModel.IContainer components;
        private DataGridView dgv;
        private Label txtSkillPoints;
        private Label lblSkillPoints;
        private GroupBox groupAutoUpdate;
        private Button btUpdateResetAllAccounts;
        private Button btUpdateSetAllAccounts;
        private Button btUpdateSet;
        private Button btUpdateReset;
        private Label label1;
        private ComboBox comboUpdateLevel;

        /// <summary>
        /// Queue of target levels: the outer key is the account Pseudo, the inner key a skill Id,
        /// and the value the requested level. SetHashValue adds entries, while ResetHashValue or an
        /// empty result removes them.
        /// </summary>
        private Dictionary<string, Dictionary<int, int>> autoUpdateHash = new Dictionary<string, Dictionary<int, int>>();

        public SkillsForm()
        {
            InitializeComponent();
            // The grid binds to the table, but AutoGenerateColumns is off, so only the column
            // pairs built in StaticSkillsData appear, and each one reads the table column named by
            // its DataPropertyName.
            table = new System.Data.DataTable();
            dgv.DataSource = table;
            dgv.DataMember = table.TableName;
            dgv.AutoGenerateColumns = false;

            Text = Game.Instance.GetName(Game.Names.COMPONENT_SKILLS_TEXT);
            lblSkillPoints.Text = Game.Instance.GetName(Game.Names.COMPONENT_SKILLS_SKILLPOINTSNAME);

        }

        /// <summary>
        /// Returns a new array on each call, naming SkillsMediator as this component's mediator
        /// type.
        /// </summary>
        public override IList<Type> Mediators
        {
            get { return new[] { typeof(SkillsMediator) }; }
        }

        /// <summary>
        /// The setter swaps the whole dictionary; later button actions edit whichever instance is
        /// held at that time, in place.
        /// </summary>
        public Dictionary<string, Dictionary<int, int>> AutoUpdateHash { get { return autoUpdateHash; } set { autoUpdateHash = value; } }

        public void RefreshSkillPoints(int value)
        {
            txtSkillPoints.Text = value.ToString();
        }

        /// <summary>
        /// Maps each account to its DataRow. RefreshSkills rewrites an entry by Remove then Add, so
        /// a repeated refresh replaces the old row instead of throwing on a duplicate key.
        /// </summary>
        private Dictionary<AccountItem, DataRow> _datarowHash = new Dictionary<AccountItem, DataRow>();

        public StaticSkillData StaticSkillsData
        {
            set
            {

                SkillType skillTypeItem;
                string Name;
                List<Skill> listDistributableSkills;
                List<Skill> listNonDistributableSkills;
                List<Skill> listCurrenSkills;

                _skillsData = value;

                comboUpdateLevel.Items.Clear();
                // Each load of the static skills builds the columns anew: first the account's
                // name, which the rows are found and sorted by.
                table.Clear();
                table.Columns.Clear();
                dgv.Columns.Clear();
                // The table holds one column for each grid column, in the grid's order, each added
                // before the grid's so that the grid binds to it.
                table.Columns.Add("Pseudo", typeof(string));
                dgv.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "Pseudo", HeaderText = "Account", ReadOnly = true, Frozen = true });

                // Entries are grouped by key and each group key is cast to SkillType, so one combo
                // entry is added per type present in the data.
                foreach (var item in _skillsData.Items.ByGroup(ss => ss.Key))
                {
                    skillTypeItem = (SkillType)item.Key;

                    Name = string.Format("SACOLUMN_{0}", skillTypeItem);

                    // Only Characteristics and Passives are split by the Distributable flag; for
                    // them the distributable skills drive the columns and the count, while other
                    // types use every skill.
                    if (skillTypeItem == SkillType.Characteristics || skillTypeItem == SkillType.Passives)
                    {
                        listDistributableSkills = item.Where(s => s.Value.Distributable).Select(s => s.Value).ToList();
                        listNonDistributableSkills = item.Where(s => !s.Value.Distributable).Select(s => s.Value).ToList();
                    }
                    else
                    {
                        listDistributableSkills = null;
                        listNonDistributableSkills = item.Select(s => s.Value).ToList();
                    }

                    // Example: a Passives group with 3 distributable and 2 other skills yields 3
                    // column pairs and a combo count of 3; a group of another type with 5 skills
                    // yields 5 of each.
                    listCurrenSkills = listDistributableSkills ?? listNonDistributableSkills;

                    // Professions always report 75 to the combo item, whatever number of skills
                    // the group holds.
                    comboUpdateLevel.Items.Add(new ComboBoxItem(skillTypeItem, Game.Instance.GetName(Name), (skillTypeItem == SkillType.Professions) ? 75 : listCurrenSkills.Count, listDistributableSkills, listNonDistributableSkills));

                    // Each skill adds two adjacent columns: the read-only current level named
                    // after the skill, then the editable target named with a _new suffix. The
                    // button handlers rely on the target sitting at ColumnIndex + 1. Both start
                    // hidden until RefreshAutoUpdate shows them.
                    foreach (Skill skill in listCurrenSkills)
                    {
                        table.Columns.Add(skill.Name, typeof(int));
                        table.Columns.Add(skill.Name + "_new", typeof(int));
                        dgv.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = skill.Name, Name = skill.Name, HeaderText = skill.Text, ReadOnly = true, Visible = false, ValueType = typeof(int) });
                        dgv.Columns.Add(new DataGridViewNumericUpDownColumn() { DataPropertyName = string.Format("{0}_new", skill.Name), Name = skill.Name + "_new", HeaderText = skill.Text, Visible = false });
                    }
                }

                if (comboUpdateLevel.Items.Count > 0)
                    comboUpdateLevel.SelectedIndex = 0;

            }
        }

        public void RefreshSkills(List<AccountItem> accounts)
        {


            // List<T> does not override Equals, so this skips work only when the very same list
            // instance is passed again; a fresh list with the same accounts still rebuilds the
            // grid.
            if (_accounts.Equals(accounts))
            {
                return;
            }
            dgv.SuspendLayout();
            _accounts = accounts;

            // Builds one object array per account in grid column order; table rows are added by
            // position, so this order must match the table's columns.
            List<object[]> data = accounts.Select(a =>
            {
                object[] values = new object[dgv.Columns.Count];
                int columnIndex = 0;
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    // A target column shows the queued level from autoUpdateHash for this account
                    // and skill Id when one exists, otherwise the same value as the current
                    // column.
                    if (column.Index == 0)
                        values[columnIndex] = a.Pseudo;
                    else if (column.DataPropertyName.EndsWith("_new"))
                    {
                        string skillname = column.DataPropertyName.Replace("_new", "");
                        int skillIdValue = GetVisibleSkill(skillname, a).Id;
                        // With no matching account, FirstOrDefault on the dictionary gives a
                        // default pair whose Value is null, which the next test handles.
                        var levels = autoUpdateHash.FirstOrDefault(entry => entry.Key.Equals(a.Pseudo));
                        if (levels.Value != null && levels.Value.ContainsKey(skillIdValue))
                        {
                            values[columnIndex] = autoUpdateHash[a.Pseudo][skillIdValue];
                        }
                        else
                        {
                            values[columnIndex] = GetVisibleSkill(column.DataPropertyName.Replace("_new", ""), a).CurrentValue;
                        }
                    }
                    else
                        values[columnIndex] = GetVisibleSkill(column.DataPropertyName, a).CurrentValue;

                    columnIndex++;
                }
                return values;
            }).ToList();


            // Rows are sorted with Program.CompareStrings before loading, so table order follows
            // that comparer rather than the order of the accounts.
            data.Sort(Program.CompareStrings);
            // BeginLoadData and EndLoadData suspend notifications, index maintenance and
            // constraints while the table is cleared and refilled.
            table.BeginLoadData();
            table.Clear();
            Functional.SideEffect(data, delegate (object[] row)
            {
                table.Rows.Add(row);
            });
            Functional.SideEffect(accounts, delegate (AccountItem account)
            {
                // Finds the row whose first value equals the account Pseudo. SingleOrDefault
                // throws if two rows share that value, and an account with no row (as before the
                // static skills give the table its columns) keeps its previous entry.
                DataRow dataRow = (from r in table.Rows.Cast<DataRow>()
                                   where Convert.ToString(r.ItemArray.FirstOrDefault()) == account.Pseudo
                                   select r).SingleOrDefault();
                if (dataRow != null)
                {
                    _datarowHash.Remove(account);
                    _datarowHash.Add(account, dataRow);
                }
            });
            // Clearing the current cell and scrolling to the top keeps the grid from pointing at a
            // row index that may no longer exist after the reload.
            dgv.CurrentCell = null;
            if (dgv.Rows.Count > 0)
                dgv.FirstDisplayedScrollingRowIndex = 0;
            table.EndLoadData();
            dgv.ResumeLayout(true);
            // AcceptChanges marks every loaded row unchanged, so only later edits count as pending
            // changes.
            table.AcceptChanges();
        }

        /// <summary>
        /// The account's skill of that name, or the skill at level 0 when the account has none
        /// (or no account is given).
        /// </summary>
        private Skill GetVisibleSkill(string skillName, AccountItem account = null)
        {
            var skill = account?.SkillData?.Skills?.FirstOrDefault(s => s.Name == skillName);
            if (skill != null)
                return skill;
            var type = _skillsData.Items.First(item => item.Value.Name == skillName).Value.Type;
            return new Skill { TypeId = type.ID, Type = type, Owner = account };
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // Each row carries its account's skill of the current column, which the buttons act on
            // (none while the account's name is current).
            string skillName = dgv.CurrentCell?.ColumnIndex > 0 ? dgv.CurrentCell.OwningColumn.DataPropertyName.Replace("_new", "") : null;
            foreach (DataGridViewRow row in dgv.Rows)
                row.Tag = skillName == null ? null : GetVisibleSkill(skillName, _accounts.FirstOrDefault(a => a.Pseudo == Convert.ToString(row.Cells[0].Value)));
            // Only a selection that includes a cell from the type column changes the combo and the
            // visible columns; other selections leave them as they are.
            if (dgv.SelectedCells.Count > 0)
            {
                DataGridViewCell dataGridViewCell = dgv.SelectedCells.Cast<DataGridViewCell>()
                                                       .FirstOrDefault(c => c.OwningColumn.DataPropertyName == "type");
                if (dataGridViewCell != null)
                {
                    SkillType skillType = (SkillType)Convert.ToInt32(dataGridViewCell.Value);
                    comboUpdateLevel.SelectedValue = skillType;
                    RefreshAutoUpdate(skillType);
                }
            }
        }

        /// <summary>
        /// Shows the columns of the group chosen in the combo box.
        /// </summary>
        private void ShowSelectedGroup()
        {
            if (comboUpdateLevel.SelectedItem != null)
                RefreshAutoUpdate((SkillType)((ComboBoxItem)comboUpdateLevel.SelectedItem).Value);
        }

        private void RefreshAutoUpdate(SkillType skillType)
        {
            // Nothing changes while the grid is hidden. If the given type equals the combo's
            // current selection, the Characteristics columns are used instead.
            if (dgv.Visible)
            {
                if (skillType == (SkillType)comboUpdateLevel.SelectedValue)
                    skillType = SkillType.Characteristics;
                // For each column, the skill is matched by name after stripping _new; a column
                // whose name matches no skill of that type is left unchanged.
                foreach (DataGridViewColumn dataGridViewColumn in dgv.Columns)
                {
                    Skill skill = _skillsData.Items[skillType].FirstOrDefault(t => t.Value.Name == dataGridViewColumn.DataPropertyName.Replace("_new", "")).Value;
                    // Only the chosen group's columns show.
                    if (skill == null && dataGridViewColumn.Index > 0)
                        dataGridViewColumn.Visible = false;
                    else if (skill != null)
                    {
                        dataGridViewColumn.Visible = GetVisibleSkill(skill.Name).Visible;
                        if (dataGridViewColumn.DataPropertyName.EndsWith("_new"))
                        {
                            // A target column is locked once the current level reaches Max: for
                            // example, current 100 with Max 100 gives a read-only column 75 wide,
                            // while current 40 gives an editable one 60 wide.
                            if (GetVisibleSkill(skill.Name).CurrentValue >= skill.Max)
                            {
                                dataGridViewColumn.Width = 75;
                                dataGridViewColumn.ReadOnly = true;
                            }
                            else
                            {
                                dataGridViewColumn.Width = 60;
                                dataGridViewColumn.ReadOnly = false;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Attaching any handler stops DataGridView from showing its default dialog for cell data
        /// errors; here such errors are dropped.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }


        private void btUpdateSet_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentCell?.OwningRow.Tag == null)
            {
                MessageBox.Show(Localization.Labels.Skills_NotSelectedSkill);
                return;
            }

            // The row Tag must hold the Skill and cell 0 the SkillType; the account is the one
            // that owns the selected skill.
            var selectedSkill = (Manager.Entity.Skills.Skill)dgv.CurrentCell.OwningRow.Tag;
            var skillType = selectedSkill.Group;
            var account = _accounts.Single(a => a.Equals(selectedSkill.Owner));
            Dictionary<int, int> skillsAndValues = null;

            // A non-blank target cell next to the current cell queues that level for every skill
            // of the selected type through SetHashValue.
            if (!dgv.CurrentRow.Cells[dgv.CurrentCell.ColumnIndex + 1].Value.ToString().Trim().Equals(""))
            {
                SetHashValue(account, skillType, Convert.ToInt32(dgv.CurrentRow.Cells[dgv.CurrentCell.ColumnIndex + 1].Value));
            }

            // Drops the account's entry when SetHashValue left it empty; the catch covers the
            // KeyNotFoundException raised when the account has no entry at all.
            try
            {
                skillsAndValues = autoUpdateHash[account.Pseudo];
                if (skillsAndValues.Count < 1)
                {
                    autoUpdateHash.Remove(account.Pseudo);
                }
            }
            catch (Exception)
            {

            }


            dgv.CurrentCell.Value = 0;

            // Every row for the same skill name gets its target column set. It becomes Max when
            // the current level is below the value in the current column, and that value
            // otherwise: current 40 with value 50 gives Max, while value 30 gives 30.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                Skill skillEntity = (Skill)row.Tag;
                if (skillEntity.Name == selectedSkill.Name)
                {
                    try
                    {
                        if (skillEntity.CurrentValue < Convert.ToInt32(row.Cells[dgv.CurrentCell.ColumnIndex].Value))
                        {
                            row.Cells[dgv.CurrentCell.ColumnIndex + 1].Value = skillEntity.Max;
                        }
                        else
                        {
                            row.Cells[dgv.CurrentCell.ColumnIndex + 1].Value = Convert.ToInt32(row.Cells[dgv.CurrentCell.ColumnIndex].Value);
                        }
                    }
                    catch (Exception)
                    {
                        row.Cells[dgv.CurrentCell.ColumnIndex + 1].Value = Convert.ToInt32(row.Cells[dgv.CurrentCell.ColumnIndex].Value);
                    }
                }
            }

            // Raised after both the queue and the cells are updated, so the save sees the new
            // state.
            DispachSaveQueue();

        }


        private void btUpdateReset_Click(object sender, EventArgs e)
        {

            if (dgv.CurrentCell?.OwningRow.Tag == null)
                MessageBox.Show(Localization.Labels.Skills_NotSelectedSkill);
            else
            {
                var selectedSkill = (Manager.Entity.Skills.Skill)dgv.CurrentCell.OwningRow.Tag;
                var skillType = selectedSkill.Group;
                var account = _accounts.Single(a => a.Equals(selectedSkill.Owner));

                try
                {
                    dgv.CurrentCell.Value = 0;
                    // ResetHashValue clears this account's queue for the type; Crafts removes only
                    // craft and gathering Ids, while other types remove the whole account entry.
                    ResetHashValue(account, skillType);
                }
                catch (Exception)
                {

                }

                // Rows of the same skill show the current level again in their target column,
                // matching the cleared queue.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    Skill skillEntity = (Skill)row.Tag;
                    if (skillEntity.Name == selectedSkill.Name)
                    {
                        row.Cells[dgv.CurrentCell.ColumnIndex + 1].Value = skillEntity.CurrentValue;
                    }
                }

                DispachSaveQueue();
            }
        }

        private void btUpdateSetAllAccounts_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentCell?.OwningRow.Tag == null)
                MessageBox.Show("Please select a skill to update. Clic On a skill between Characteristics, Passives, Crafting and Jobs");
            else
            {
                var selectedSkill = (Manager.Entity.Skills.Skill)dgv.CurrentCell.OwningRow.Tag;
                var skillType = selectedSkill.Group;
                var account = _accounts.Single(a => a.Equals(selectedSkill.Owner));

                // Every account gets the level of the selected row's target cell queued.
                if (!dgv.CurrentRow.Cells[dgv.CurrentCell.ColumnIndex + 1].Value.ToString().Trim().Equals(""))
                {
                    foreach (var each in _accounts)
                        SetHashValue(each, skillType, Convert.ToInt32(dgv.CurrentRow.Cells[dgv.CurrentCell.ColumnIndex + 1].Value));
                }

                Dictionary<int, int> skillsAndValues = null;
                if (autoUpdateHash.ContainsKey(account.Pseudo))
                    skillsAndValues = autoUpdateHash[account.Pseudo];

                    dgv.CurrentCell.Value = 0;

                // Each row with the same skill name gets Max as its target, whatever its current
                // level.
                foreach (DataGridViewRow row in dgv.Rows)
                {

                    Skill skillEntity = (Skill)row.Tag;

                    if (skillEntity.Name == selectedSkill.Name)
                    {
                        try
                        {
                            row.Cells[dgv.CurrentCell.ColumnIndex + 1].Value = skillEntity.Max;
                        }
                        catch (Exception)
                        {
                            row.Cells[dgv.CurrentCell.ColumnIndex + 1].Value = Convert.ToInt32(row.Cells[dgv.CurrentCell.ColumnIndex].Value);
                        }
                    }
                }

                DispachSaveQueue();
            }
        }

        private void btUpdateResetAllAccounts_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentCell?.OwningRow.Tag == null)
                MessageBox.Show(Localization.Labels.Skills_NotSelectedSkill);
            else
            {

                var selectedSkill = (Manager.Entity.Skills.Skill)dgv.CurrentCell.OwningRow.Tag;
                var skillType = selectedSkill.Group;
                var account = _accounts.Single(a => a.Equals(selectedSkill.Owner));

                // Every account loses its queued levels; the rows below have both columns reset
                // to the current level.
                foreach (var each in _accounts)
                    ResetHashValue(each, skillType);

                dgv.CurrentCell.Value = 0;
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    Skill skillEntity = (Skill)row.Tag;
                    if (skillEntity.Name == selectedSkill.Name)
                    {
                        row.Cells[dgv.CurrentCell.ColumnIndex].Value = skillEntity.CurrentValue;
                        row.Cells[dgv.CurrentCell.ColumnIndex + 1].Value = skillEntity.CurrentValue;
                    }
                }

                DispachSaveQueue();
            }

        }


        /// <summary>
        /// Queues one level for every skill of the given type on one account. With value 80, a
        /// skill at 50 with Max 100 gets 80, and a skill already at its Max is removed from the
        /// queue. A Passives skill at 70 or more is skipped and keeps whatever it had.
        /// </summary>
        private void SetHashValue(AccountItem account, SkillType skillType, int value)
        {
            // Collects the Ids first, then looks up each skill again by Id; with duplicate Ids the
            // first match wins.
            var listSkillInHashList = _skillsData.Items[skillType].Select(t => t.Value.Id).ToList();

            if (!autoUpdateHash.ContainsKey(account.Pseudo))
                autoUpdateHash[account.Pseudo] = new Dictionary<int, int>();


            foreach (int skillId in listSkillInHashList)
            {
                Skill skill = GetVisibleSkill(_skillsData.Items[skillType].FirstOrDefault(t => t.Value.Id == skillId).Value.Name, account);


                if (skillType == SkillType.Passives && skill.CurrentValue >= 70)
                    continue;



                if (skill.Max > skill.CurrentValue)
                {
                    autoUpdateHash[account.Pseudo][skillId] = value;
                }
                else
                {
                    if (autoUpdateHash[account.Pseudo].ContainsKey(skillId))
                    {
                        autoUpdateHash[account.Pseudo].Remove(skillId);
                    }
                }
            }

        }

        /// <summary>
        /// For Crafts, only the Ids found in the account's CraftSkills and GatheringSkills are
        /// removed, keeping other queued entries. For any other type, the whole entry for the
        /// account is removed, dropping queued levels of every type.
        /// </summary>
        private void ResetHashValue(AccountItem account, SkillType skillType)
        {
            if (skillType == SkillType.Crafts)
            {
                var skills = account.CraftSkills.Union(account.GatheringSkills);
                foreach (var skill in skills)
                {
                    if (autoUpdateHash.ContainsKey(account.Pseudo) && autoUpdateHash[account.Pseudo].ContainsKey(skill.Value.Id))
                        autoUpdateHash[account.Pseudo].Remove(skill.Value.Id);
                }
            }
            else if (autoUpdateHash.ContainsKey(account.Pseudo))
                autoUpdateHash.Remove(account.Pseudo);
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void DispachSaveQueue()
        {
            if (SaveQueue != null)
                SaveQueue(this, EventArgs.Empty);
        }

        /// <summary>
        /// Disposes the component container only during an explicit dispose, then lets the base
        /// class finish.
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
        /// Creates the controls and attaches the grid and button handlers; layout stays suspended
        /// until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            dgv = new DataGridView();
            txtSkillPoints = new Label();
            lblSkillPoints = new Label();
            groupAutoUpdate = new GroupBox();
            btUpdateResetAllAccounts = new Button();
            btUpdateSetAllAccounts = new Button();
            btUpdateSet = new Button();
            btUpdateReset = new Button();
            label1 = new Label();
            comboUpdateLevel = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            groupAutoUpdate.SuspendLayout();
            SuspendLayout();
            // 
            // dgv
            // 
            dgv.Dock = DockStyle.Fill;
            dgv.Name = "dgv";
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            // 
            // lblSkillPoints, txtSkillPoints
            // 
            lblSkillPoints.Dock = DockStyle.Top;
            lblSkillPoints.Height = 18;
            txtSkillPoints.Dock = DockStyle.Top;
            txtSkillPoints.Height = 18;
            txtSkillPoints.Name = "txtSkillPoints";
            dgv.SelectionChanged += dgv_SelectionChanged;
            dgv.DataError += dgv_DataError;
            comboUpdateLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            comboUpdateLevel.SelectedIndexChanged += (s, e) => ShowSelectedGroup();
            Shown += (s, e) => ShowSelectedGroup();
            // 
            // groupAutoUpdate
            // 
            groupAutoUpdate.Controls.Add(label1);
            groupAutoUpdate.Controls.Add(comboUpdateLevel);
            groupAutoUpdate.Controls.Add(btUpdateSet);
            groupAutoUpdate.Controls.Add(btUpdateReset);
            groupAutoUpdate.Controls.Add(btUpdateSetAllAccounts);
            groupAutoUpdate.Controls.Add(btUpdateResetAllAccounts);
            groupAutoUpdate.Dock = DockStyle.Bottom;
            groupAutoUpdate.Height = 84;
            groupAutoUpdate.Text = "Target level";
            label1.Text = "Group:";
            label1.Location = new System.Drawing.Point(8, 22);
            label1.AutoSize = true;
            comboUpdateLevel.Name = "comboUpdateLevel";
            comboUpdateLevel.Location = new System.Drawing.Point(60, 18);
            comboUpdateLevel.Width = 160;
            // 
            // btUpdateSet
            // 
            btUpdateSet.Click += btUpdateSet_Click;
            btUpdateSet.Name = "btUpdateSet";
            btUpdateSet.Text = "Set";
            btUpdateSet.Location = new System.Drawing.Point(8, 50);
            btUpdateSet.Width = 110;
            // 
            // btUpdateReset
            // 
            btUpdateReset.Click += btUpdateReset_Click;
            btUpdateReset.Name = "btUpdateReset";
            btUpdateReset.Text = "Reset";
            btUpdateReset.Location = new System.Drawing.Point(128, 50);
            btUpdateReset.Width = 110;
            // 
            // btUpdateSetAllAccounts
            // 
            btUpdateSetAllAccounts.Click += btUpdateSetAllAccounts_Click;
            btUpdateSetAllAccounts.Name = "btUpdateSetAllAccounts";
            btUpdateSetAllAccounts.Text = "Set for all accounts";
            btUpdateSetAllAccounts.Location = new System.Drawing.Point(248, 50);
            btUpdateSetAllAccounts.Width = 150;
            // 
            // btUpdateResetAllAccounts
            // 
            btUpdateResetAllAccounts.Click += btUpdateResetAllAccounts_Click;
            btUpdateResetAllAccounts.Name = "btUpdateResetAllAccounts";
            btUpdateResetAllAccounts.Text = "Reset for all accounts";
            btUpdateResetAllAccounts.Location = new System.Drawing.Point(408, 50);
            btUpdateResetAllAccounts.Width = 150;
            // 
            // SkillsForm
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoScroll = true;
            // Not auto-sized: Mono lays out no docked child of an auto-sized form.
            AutoSize = false;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new System.Drawing.Size(624, 562);
            DoubleBuffered = true;
            Controls.Add(dgv);
            Controls.Add(groupAutoUpdate);
            Controls.Add(lblSkillPoints);
            Controls.Add(txtSkillPoints);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            groupAutoUpdate.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The explicit IBaseComponent members below forward straight to the inherited members, so
        /// the interface exposes size, position, showing and lifecycle events.
        /// </summary>
        int IBaseComponent.Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        int IBaseComponent.Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        int IBaseComponent.Left
        {
            get
            {
                return base.Left;
            }
            set
            {
                base.Left = value;
            }
        }

        int IBaseComponent.Top
        {
            get
            {
                return base.Top;
            }
            set
            {
                base.Top = value;
            }
        }

        void IBaseComponent.Activate()
        {
            base.Activate();
        }

        void IBaseComponent.Show()
        {
            base.Show();
        }

        event EventHandler IBaseComponent.Load
        {
            add
            {
                base.Load += value;
            }
            remove
            {
                base.Load -= value;
            }
        }

        event EventHandler IBaseComponent.Shown
        {
            add
            {
                base.Shown += value;
            }
            remove
            {
                base.Shown -= value;
            }
        }

        event FormClosingEventHandler IBaseComponent.FormClosing
        {
            add
            {
                base.FormClosing += value;
            }
            remove
            {
                base.FormClosing -= value;
            }
        }
    }
}
