/*
 * Shows a settings window where the user picks an account and edits two queues of troop-purchase
 * entries, one for main troops and one for a future location, plus a special-units tab. The form
 * holds no saving logic; it raises SelectedAccountItemChanged, TroopsChanged and SaveAll for a
 * listener. The listener assigns the troop-type and entity lists, then calls RefreshTroopsQueue or
 * RefreshTroopsFutureQueue, which rebuild one SelectTroopsTypeCountControl per entity and record
 * it in a dictionary keyed by entity Id. Adding or deleting an entity edits the lists directly and
 * raises TroopsChanged. Both entity lists must be assigned before a refresh or an add button is
 * used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Manager.Model.Entity;
using Manager.Entity;
using Manager.View.Core;
using Manager.View.CustomControls;
using System.Linq;

namespace Manager.View.Buy
{
	public class AutoBuyTroopsForm : BaseComponent, IAutoBuyTroopsForm, IBaseComponent
	{
		#region Events
		/// <summary>
		/// Событие смены выбранного аккауна
		/// </summary>
		public event EventHandler SelectedAccountItemChanged;

		/// <summary>
		/// Событие изменения конфигурации войск для закупки войск
		/// </summary>
		public event EventHandler TroopsChanged;

		/// <summary>
		/// Событие сохранения
		/// </summary>
		public event EventHandler Save;

		/// <summary>
		/// Событие сохранения для всех
		/// </summary>
		public event EventHandler SaveAll;
		#endregion

		#region Fields
		/// <summary>
		/// Словарь существующих TroopsCountQueueEntity и соответствующих им элементов управления. Ключь словоря id в качестве значения
		/// </summary>
		private Dictionary<Guid, SelectTroopsTypeCountControl> _troopsControlsHash = new Dictionary<Guid, SelectTroopsTypeCountControl>();
		/// <summary>
		/// Future-queue counterpart of _troopsControlsHash, rebuilt by RefreshTroopsFutureQueue;
		/// ctrl_TroopsChanged searches it only when the main dictionary lacks the id.
		/// </summary>
		private Dictionary<Guid, SelectTroopsTypeCountControl> _troopsFutureControlsHash = new Dictionary<Guid, SelectTroopsTypeCountControl>();
		/// <summary>
		/// Written by FutureTroopsEnabled; when false, ValidateTroops skips the future queue, so
		/// its rows cannot block SaveAll.
		/// </summary>
		private bool _futureTroopsEnabled;
		/// <summary>
		/// Written by SpecialUnitsTroopsEnabled together with the Enabled state of tabPage3.
		/// </summary>
		private bool _specialUnitsEnabled;
		#endregion

		public AutoBuyTroopsForm()
		{
			InitializeComponent();
			// Subscribed after InitializeComponent because accountsSelector only exists once that
			// method has run.
			this.accountsSelector.SelectedAccountItemChanged += accountsSelectorSelectedAccountItemChanged;
			
			// The designer text of tabPage2 holds a {0} placeholder, so the localized location
			// title is inserted into it rather than replacing it.
			tabPage2.Text = string.Format(tabPage2.Text, StaticDataManager.Data.LocaleUtil.forms_formRadar_future_location_title);
			tabPage3.Text = StaticDataManager.Data.LocaleUtil.forms_formSpecialUnitsFutureBarracks_futureBarrack;
			groupBuySpecialUnits.Text = StaticDataManager.Data.LocaleUtil.forms_formSpecialUnitsFutureBarracks_unitTraining;
		}

		public override IList<Type> Mediators
		{
			get
			{
				// A new list is built on every read, so callers cannot alter the form's answer by
				// changing the returned list.
				return new List<Type>() { typeof(AutoBuyTroopsMediator) };
			}
		}

		#region Properties

		public List<TroopsVO> TroopsTypes { get; set; }
		public List<TroopsVO> TroopsTypesFuture { get; set; }

		public List<TroopsCountQueueEntity> AutoBuyTroopsEntities { get; set; }
		public List<TroopsCountQueueEntity> AutoBuyTroopsFutureEntities { get; set; }

		/// <summary>
		/// Write-only; the value goes straight to the AccountResourcesShort control, which the
		/// layout creates hidden.
		/// </summary>
		public Resources MaximumResources
		{
			set { this.accountResourcesMaximum.Resources = value; }
		}

		public Resources CurrentResources
		{
			set { this.accountResourcesCurrent.Resources = value; }
		}

		/// <summary>
		/// Read and written through the combo box, so this always reflects what the selector
		/// currently shows.
		/// </summary>
		public AccountItem SelectedAccount
		{
			get { return this.accountsSelector.SelectedAccountItem; }
			set { this.accountsSelector.SelectedAccountItem = value; }
		}

		public bool AutoBuyTroopsEnable
		{
			get { return this.checkAutoBuyTroops.Checked; }
			set { this.checkAutoBuyTroops.Checked = value; }
		}

		public bool AutoBuySpecialUnitsTroopsEnabled
		{
			get { return this.checkSpecialUnitsEnabled.Checked; }
			set { this.checkSpecialUnitsEnabled.Checked = value; }
		}

		/// <summary>
		/// Disabling the tab leaves AutoBuyTroopsFutureEntities untouched; it only stops the user
		/// from editing the tab and turns off future-queue validation.
		/// </summary>
		public void FutureTroopsEnabled(bool value)
		{
			this._futureTroopsEnabled = value;
			this.tabPage2.Enabled = value;
		}

		public void SpecialUnitsTroopsEnabled(bool value)
		{
			this._specialUnitsEnabled = value;
			this.tabPage3.Enabled = value;
		}

		/// <summary>
		/// Обновляет список действующих настроек на закупки в элементах интерфейса
		/// </summary>
		/// <param name="perform">Делать ли сохранение изменений в списках</param>
		public void RefreshTroopsQueue(bool perform)
		{
			// With perform true, the Item of every current row that has one is appended to
			// AutoBuyTroopsEntities before the panel is cleared, so those entities are rebuilt
			// after whatever the list already held.
			if (perform)
			{
				this.AutoBuyTroopsEntities.AddRange(from queue in this.pnlQueue.Controls.OfType<SelectTroopsTypeCountControl>()
													where queue.Item != null
													select queue.Item);
			}

			// Layout is suspended so the panel lays out once after all rows are added, not once
			// per Add.
			this.pnlQueue.SuspendLayout();
			ClearRows(this.pnlQueue);
			// The dictionary is cleared with the panel so it holds only the rows built below; two
			// entities with the same Id leave only the later control in it, though both rows
			// appear.
			this._troopsControlsHash.Clear();

			foreach (TroopsCountQueueEntity entity in this.AutoBuyTroopsEntities)
			{
				SelectTroopsTypeCountControl queue = GetTroopsControl(entity);
				_troopsControlsHash[entity.Guid] = queue;
				pnlQueue.Controls.Add(queue);
			}
			this.pnlQueue.ResumeLayout();
		}

		/// <summary>
		/// Обновляет список действующих настроек на закупки в элементах интерфейса для будущих войск
		/// </summary>
		/// <param name="perform">Делать ли сохранение изменений в списках</param>
		public void RefreshTroopsFutureQueue(bool perform)
		{
			// Same append step as RefreshTroopsQueue, applied to the future panel and list.
			if (perform)
			{
				this.AutoBuyTroopsFutureEntities.AddRange(from queue in this.pnlFutureTroopsQueue.Controls.OfType<SelectTroopsTypeCountControl>()
														  where queue.Item != null
														  select queue.Item);
			}

			this.pnlFutureTroopsQueue.SuspendLayout();
			ClearRows(this.pnlFutureTroopsQueue);
			this._troopsFutureControlsHash.Clear();

			foreach (TroopsCountQueueEntity entity in this.AutoBuyTroopsFutureEntities)
			{
				SelectTroopsTypeCountControl queue = GetTroopsFutureControl(entity);
				_troopsFutureControlsHash[entity.Guid] = queue;
				pnlFutureTroopsQueue.Controls.Add(queue);
			}
			this.pnlFutureTroopsQueue.ResumeLayout();
		}

		public void EnableSaveButton(bool value)
		{
			this.btOk.Enabled = value;
		}
		#endregion
		#region Обработчики ивентов

		/// <summary>
		/// Обработчик ивента изменения состояния активность стандартного сбора
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkAutoBuyTroops_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void accountsSelectorSelectedAccountItemChanged(object sender, EventArgs e)
		{
			// Re-raised with the form as sender, so listeners see the view rather than the inner
			// selector control.
			if (this.SelectedAccountItemChanged != null)
			{
				this.SelectedAccountItemChanged(this, e);
			}
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Validates like "Ок всем" and saves for the selected account only.
		/// </summary>
		private void btOk_Click(object sender, EventArgs e)
		{
			if (this.Save != null && this.ValidateTroops())
			{
				this.Save(this, e);
			}
		}

		/// <summary>
		/// Обработчик ивента нажатия на кнопку "Подтвердить для всех"
		/// </summary>
		/// <param name="sender">Инициатор события</param>
		/// <param name="e">Параметры события</param>
		private void btSaveForAll_Click(object sender, EventArgs e)
		{
			// Because of the short-circuit, validation and its message box only run when something
			// is subscribed to SaveAll.
			if (this.SaveAll != null && this.ValidateTroops())
			{
				this.SaveAll(this, e);
			}
		}

		/// <summary>
		/// Выполняет валидацию и отображение сообщения об ошибке
		/// </summary>
		/// <returns>Результат</returns>
		private bool ValidateTroops()
		{
			// The main queue is checked first; the future queue is checked only if that passes and
			// the future tab is enabled, so at most one error message is shown.
			bool result = this.ValidateTroops(this.pnlQueue.Controls);

			if (result && this._futureTroopsEnabled)
			{
				result = this.ValidateTroops(this.pnlFutureTroopsQueue.Controls);
			}

			return result;
		}

		private bool ValidateTroops(Control.ControlCollection controls)
		{
			bool result = true;
			string errorMessage = null;
			SelectTroopsTypeCountControl wrongControl = null;

			// Stops at the first row whose ValidateTroops returns a non-empty message; a null or
			// empty string counts as valid.
			foreach (SelectTroopsTypeCountControl troopsControl in controls)
			{
				errorMessage = troopsControl.ValidateTroops();
				if (!String.IsNullOrEmpty(errorMessage))
				{
					wrongControl = troopsControl;
					result = false;
					break;
				}
			}

			if (!result)
			{
				// The message is shown first and focus then moves to the failing row, so the user
				// lands on the entry to correct.
				MessageBox.Show(errorMessage);
				wrongControl.SetFocus();
			}

			return result;
		}

		/// <summary>
		/// Обработчки ивента нажатия на кнопку "Добавить войска для покупки"
		/// </summary>
		/// <param name="sender">Инициатор события</param>
		/// <param name="e">Параметры ивента</param>
		private void btAddTroops_Click(object sender, EventArgs e)
		{
			// Only the list grows here; no row control is created, since rows come only from
			// RefreshTroopsQueue.
			TroopsCountQueueEntity entity = new TroopsCountQueueEntity();
			this.AutoBuyTroopsEntities.Add(entity);

			if (this.TroopsChanged != null)
			{
				this.TroopsChanged(this, e);
			}
		}

		private void btAddFutureTroops_Click(object sender, EventArgs e)
		{
			TroopsCountQueueEntity entity = new TroopsCountQueueEntity();
			this.AutoBuyTroopsFutureEntities.Add(entity);

			if (this.TroopsChanged != null)
			{
				this.TroopsChanged(this, e);
			}
		}

		private void ctrl_DeleteItem(object sender, EventArgs e)
		{
			SelectTroopsTypeCountControl ctrl = sender as SelectTroopsTypeCountControl;
			// Remove returns false when the entity is not in the main list, and only then is the
			// future list tried, provided it is assigned.
			if (!this.AutoBuyTroopsEntities.Remove(ctrl.Item) && this.AutoBuyTroopsFutureEntities != null)
			{
				this.AutoBuyTroopsFutureEntities.Remove(ctrl.Item);
			}

			if (this.TroopsChanged != null)
			{
				this.TroopsChanged(this, e);
			}
		}

		/// <summary>
		/// Copies count, type number and repeat count from the sender's Item onto the Item of the
		/// control registered under the same Id, checking the main dictionary before the future
		/// one. For example, a row for Id X set to 500 troops writes 500 to the registered
		/// control's Item.TroopsCount.
		/// </summary>
		private void ctrl_TroopsChanged(object sender, EventArgs e)
		{
			SelectTroopsTypeCountControl ctrl = sender as SelectTroopsTypeCountControl;
			Guid id = ctrl.Item.Guid;
			SelectTroopsTypeCountControl itemCtrl = null;
			if (this._troopsControlsHash.ContainsKey(id))
			{
				itemCtrl = this._troopsControlsHash[id];
			}
			else if (this._troopsFutureControlsHash.ContainsKey(id))
			{
				itemCtrl = this._troopsFutureControlsHash[id];
			}

			itemCtrl.Item.Count = ctrl.Item.Count;
			itemCtrl.Item.TroopsTypeNumber = ctrl.Item.TroopsTypeNumber;
			itemCtrl.Item.RepeatTimes = ctrl.Item.RepeatTimes;

			if (this.TroopsChanged != null)
			{
				this.TroopsChanged(this, e);
			}
		}

		private SelectTroopsTypeCountControl GetTroopsControl(TroopsCountQueueEntity entity)
		{
			SelectTroopsTypeCountControl ctrl = new SelectTroopsTypeCountControl();
			ctrl.DeleteItem += new EventHandler(this.ctrl_DeleteItem);
			ctrl.TroopsChanged += new EventHandler(this.ctrl_TroopsChanged);

			// An entity carrying the unknown type number but a type name is resolved by name; on a
			// match, the name and number are overwritten with the catalogue values, otherwise the
			// entity stays unknown. The entity in the list is changed in place.
			if (entity.TroopsTypeNumber == TroopsVO.UNKNOWN_TROOPS.Tnum)
			{
				TroopsVO knownTroops = StaticDataManager.Data.FindTroopsType(entity.TroopsType);
				if (knownTroops != null)
				{
					entity.TroopsType = knownTroops.Name;
					entity.TroopsTypeNumber = knownTroops.Tnum;
				}
			}

			// Main rows are offered TroopsTypes, future rows TroopsTypesFuture, so the same
			// control class shows different choices per tab.
			ctrl.Init(this.TroopsTypes, entity);
			return ctrl;
		}

		/// <summary>
		/// Empties a queue panel and disposes the rows it held, so no refresh leaves their handles behind.
		/// </summary>
		private static void ClearRows(Control panel)
		{
			Control[] removedControls = panel.Controls.Cast<Control>().ToArray();
			panel.Controls.Clear();
			foreach (Control removedControl in removedControls)
			{
				removedControl.Dispose();
			}
		}

		private SelectTroopsTypeCountControl GetTroopsFutureControl(TroopsCountQueueEntity entity)
		{
			SelectTroopsTypeCountControl ctrl = new SelectTroopsTypeCountControl();
			ctrl.DeleteItem += new EventHandler(this.ctrl_DeleteItem);
			ctrl.TroopsChanged += new EventHandler(this.ctrl_TroopsChanged);

			if (entity.TroopsTypeNumber == TroopsVO.UNKNOWN_TROOPS.Tnum)
			{
				// Resolved through FindFutureTroopsType with its second argument set to true,
				// instead of FindTroopsType.
				TroopsVO knownTroops = StaticDataManager.Data.FindFutureTroopsType(entity.TroopsType, true);
				if (knownTroops != null)
				{
					entity.TroopsType = knownTroops.Name;
					entity.TroopsTypeNumber = knownTroops.Tnum;
				}
			}

			ctrl.Init(this.TroopsTypesFuture, entity);
			return ctrl;
		}

		private void checkSpecialUnitsEnabled_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void rbSpecialUnitsBuyMin_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void rbSpecialUnitsBuyMax_CheckedChanged(object sender, EventArgs e)
		{

		}

		#endregion
		#region Код, сгенерированный конструктором форм Windows

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when called from Dispose rather than from a finalizer,
			// and then base.Dispose releases the form itself.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoBuyTroopsForm));
			this.btOk = new System.Windows.Forms.Button();
			this.checkAutoBuyTroops = new System.Windows.Forms.CheckBox();
			this.pnlQueue = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBoxTroops = new System.Windows.Forms.GroupBox();
			tabControl1 = new System.Windows.Forms.TabControl();
			tabPage1 = new System.Windows.Forms.TabPage();
			this.accountsSelector = new Manager.View.CustomControls.AccountsComboBoxControl();
			this.btAddTroops = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			tabPage2 = new System.Windows.Forms.TabPage();
			this.btAddFutureTroops = new System.Windows.Forms.PictureBox();
			this.pnlFutureTroopsQueue = new System.Windows.Forms.FlowLayoutPanel();
			this.accountResourcesMaximum = new Manager.View.CustomControls.AccountResourcesShort();
			this.label5 = new System.Windows.Forms.Label();
			this.lblResourceMessage = new System.Windows.Forms.Label();
			this.accountResourcesCurrent = new Manager.View.CustomControls.AccountResourcesShort();
			this.label1 = new System.Windows.Forms.Label();
			this.btSaveForAll = new System.Windows.Forms.Button();
			tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBuySpecialUnits = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			System.Windows.Forms.NumericUpDown updmSpecialUnitsMaxCount = new System.Windows.Forms.NumericUpDown();
			System.Windows.Forms.RadioButton rbSpecialUnitsBuyMax = new System.Windows.Forms.RadioButton();
			System.Windows.Forms.NumericUpDown updmSpecialUnitsMinCount = new System.Windows.Forms.NumericUpDown();
			System.Windows.Forms.RadioButton rbSpecialUnitsBuyMin = new System.Windows.Forms.RadioButton();
			System.Windows.Forms.RadioButton rdbBuyToMaxResources = new System.Windows.Forms.RadioButton();
			System.Windows.Forms.CheckBox checkTryCancel = new System.Windows.Forms.CheckBox();
			this.checkSpecialUnitsEnabled = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			tabControl1.SuspendLayout();
			tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btAddTroops)).BeginInit();
			tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btAddFutureTroops)).BeginInit();
			tabPage3.SuspendLayout();
			this.groupBuySpecialUnits.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(updmSpecialUnitsMaxCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(updmSpecialUnitsMinCount)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage2);
			tabControl1.Controls.Add(tabPage3);
			tabControl1.Location = new System.Drawing.Point(7, 6);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(379, 307);
			tabControl1.TabIndex = 5;
			// 
			// tabPage1
			// 
			tabPage1.Controls.Add(this.accountsSelector);
			tabPage1.Controls.Add(this.checkAutoBuyTroops);
			tabPage1.Controls.Add(this.groupBoxTroops);
			tabPage1.Controls.Add(this.btAddTroops);
			tabPage1.Controls.Add(this.label4);
			tabPage1.Location = new System.Drawing.Point(4, 25);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new System.Windows.Forms.Padding(3);
			tabPage1.Size = new System.Drawing.Size(371, 278);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "Основний рейд";
			tabPage1.UseVisualStyleBackColor = true;
			// 
			// accountsSelector
			// 
			this.accountsSelector.DisplayMember = "PlayerName";
			this.accountsSelector.Location = new System.Drawing.Point(19, 16);
			this.accountsSelector.Margin = new System.Windows.Forms.Padding(4);
			this.accountsSelector.Name = "accountsSelector";
			this.accountsSelector.SelectedAccountItem = null;
			this.accountsSelector.Size = new System.Drawing.Size(329, 24);
			this.accountsSelector.SortItems = true;
			this.accountsSelector.TabIndex = 0;
			// 
			// checkAutoBuyTroops
			// 
			this.checkAutoBuyTroops.AutoSize = true;
			this.checkAutoBuyTroops.Location = new System.Drawing.Point(19, 46);
			this.checkAutoBuyTroops.Name = "checkAutoBuyTroops";
			this.checkAutoBuyTroops.Text = "Закупать войска";
			this.checkAutoBuyTroops.CheckedChanged += new System.EventHandler(this.checkAutoBuyTroops_CheckedChanged);
			// 
			// groupBoxTroops
			// 
			this.groupBoxTroops.Controls.Add(this.pnlQueue);
			this.groupBoxTroops.Location = new System.Drawing.Point(7, 68);
			this.groupBoxTroops.Name = "groupBoxTroops";
			this.groupBoxTroops.Size = new System.Drawing.Size(357, 128);
			this.groupBoxTroops.Text = "Тип, количество, повтор";
			// 
			// pnlQueue
			// 
			this.pnlQueue.AutoScroll = true;
			this.pnlQueue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlQueue.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.pnlQueue.Name = "pnlQueue";
			this.pnlQueue.WrapContents = false;
			// 
			// btAddTroops
			// 
			this.btAddTroops.Image = ((System.Drawing.Image)(resources.GetObject("btAddTroops.Image")));
			this.btAddTroops.Location = new System.Drawing.Point(17, 220);
			this.btAddTroops.Name = "btAddTroops";
			this.btAddTroops.Size = new System.Drawing.Size(32, 32);
			this.btAddTroops.TabIndex = 3;
			this.btAddTroops.TabStop = false;
			this.btAddTroops.Click += new System.EventHandler(this.btAddTroops_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(17, 200);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(173, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "Настройки закупки основных войск";
			// 
			// tabPage2
			// 
			tabPage2.Controls.Add(this.btAddFutureTroops);
			tabPage2.Controls.Add(this.pnlFutureTroopsQueue);
			tabPage2.Location = new System.Drawing.Point(4, 25);
			tabPage2.Name = "tabPage2";
			tabPage2.Padding = new System.Windows.Forms.Padding(3);
			tabPage2.Size = new System.Drawing.Size(371, 278);
			tabPage2.TabIndex = 1;
			tabPage2.Text = "Рейд в {0}";
			tabPage2.UseVisualStyleBackColor = true;
			// 
			// btAddFutureTroops
			// 
			this.btAddFutureTroops.Image = global::Manager.View.Properties.Resources.add;
			this.btAddFutureTroops.Location = new System.Drawing.Point(17, 220);
			this.btAddFutureTroops.Name = "btAddFutureTroops";
			this.btAddFutureTroops.Size = new System.Drawing.Size(32, 32);
			this.btAddFutureTroops.TabIndex = 5;
			this.btAddFutureTroops.TabStop = false;
			this.btAddFutureTroops.Click += new System.EventHandler(this.btAddFutureTroops_Click);
			// 
			// pnlFutureTroopsQueue
			// 
			this.pnlFutureTroopsQueue.AutoScroll = true;
			this.pnlFutureTroopsQueue.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.pnlFutureTroopsQueue.Location = new System.Drawing.Point(7, 10);
			this.pnlFutureTroopsQueue.Name = "pnlFutureTroopsQueue";
			this.pnlFutureTroopsQueue.Size = new System.Drawing.Size(357, 200);
			this.pnlFutureTroopsQueue.TabIndex = 5;
			this.pnlFutureTroopsQueue.WrapContents = false;
			// 
			// accountResourcesMaximum
			// 
			this.accountResourcesMaximum.Location = new System.Drawing.Point(143, 406);
			this.accountResourcesMaximum.Margin = new System.Windows.Forms.Padding(4);
			this.accountResourcesMaximum.Name = "accountResourcesMaximum";
			this.accountResourcesMaximum.Resources = null;
			this.accountResourcesMaximum.ShowWood = true;
			this.accountResourcesMaximum.Size = new System.Drawing.Size(234, 19);
			this.accountResourcesMaximum.TabIndex = 12;
			this.accountResourcesMaximum.Visible = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Navy;
			this.label5.Location = new System.Drawing.Point(15, 406);
			this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(109, 20);
			this.label5.TabIndex = 14;
			this.label5.Text = "Максимум:";
			this.label5.Visible = false;
			// 
			// lblResourceMessage
			// 
			this.lblResourceMessage.AutoSize = true;
			this.lblResourceMessage.BackColor = System.Drawing.Color.PowderBlue;
			this.lblResourceMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblResourceMessage.ForeColor = System.Drawing.Color.Navy;
			this.lblResourceMessage.Location = new System.Drawing.Point(15, 378);
			this.lblResourceMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblResourceMessage.Name = "lblResourceMessage";
			this.lblResourceMessage.Size = new System.Drawing.Size(141, 17);
			this.lblResourceMessage.TabIndex = 13;
			this.lblResourceMessage.Text = "Ваши ресурсы:";
			this.lblResourceMessage.Visible = false;
			// 
			// accountResourcesCurrent
			// 
			this.accountResourcesCurrent.Location = new System.Drawing.Point(143, 380);
			this.accountResourcesCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.accountResourcesCurrent.Name = "accountResourcesCurrent";
			this.accountResourcesCurrent.Resources = null;
			this.accountResourcesCurrent.ShowWood = false;
			this.accountResourcesCurrent.Size = new System.Drawing.Size(234, 19);
			this.accountResourcesCurrent.TabIndex = 11;
			this.accountResourcesCurrent.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Enabled = false;
			this.label1.Location = new System.Drawing.Point(16, 318);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 26);
			this.label1.TabIndex = 15;
			this.label1.Text = "Уточнение! После отмены или перезапуска бота следующий основной рейд будет \r\n" +
    "отправлен на 1 час позже установленого в настройках очереди времени";
			// 
			// btSaveForAll
			// 
			this.btSaveForAll.Image = ((System.Drawing.Image)(resources.GetObject("btSaveForAll.Image")));
			this.btSaveForAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSaveForAll.Location = new System.Drawing.Point(291, 374);
			this.btSaveForAll.Name = "btSaveForAll";
			this.btSaveForAll.Size = new System.Drawing.Size(100, 27);
			this.btSaveForAll.TabIndex = 23;
			this.btSaveForAll.Text = "Ок всем";
			this.btSaveForAll.UseVisualStyleBackColor = true;
			this.btSaveForAll.Click += new System.EventHandler(this.btSaveForAll_Click);
			// 
			// btOk
			// 
			this.btOk.Location = new System.Drawing.Point(185, 374);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(100, 27);
			this.btOk.Text = "Ок";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// tabPage3
			// 
			tabPage3.Controls.Add(this.groupBuySpecialUnits);
			tabPage3.Location = new System.Drawing.Point(4, 25);
			tabPage3.Name = "tabPage3";
			tabPage3.Size = new System.Drawing.Size(371, 278);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "Рейд в будущие войска";
			tabPage3.UseVisualStyleBackColor = true;
			// 
			// groupBuySpecialUnits
			// 
			this.groupBuySpecialUnits.Controls.Add(checkTryCancel);
			this.groupBuySpecialUnits.Controls.Add(this.label6);
			this.groupBuySpecialUnits.Controls.Add(updmSpecialUnitsMaxCount);
			this.groupBuySpecialUnits.Controls.Add(rbSpecialUnitsBuyMax);
			this.groupBuySpecialUnits.Controls.Add(updmSpecialUnitsMinCount);
			this.groupBuySpecialUnits.Controls.Add(rbSpecialUnitsBuyMin);
			this.groupBuySpecialUnits.Controls.Add(rdbBuyToMaxResources);
			this.groupBuySpecialUnits.Controls.Add(this.checkSpecialUnitsEnabled);
			this.groupBuySpecialUnits.Controls.Add(this.label3);
			this.groupBuySpecialUnits.ForeColor = System.Drawing.Color.Black;
			this.groupBuySpecialUnits.Location = new System.Drawing.Point(4, 12);
			this.groupBuySpecialUnits.Name = "groupBuySpecialUnits";
			this.groupBuySpecialUnits.Size = new System.Drawing.Size(362, 259);
			this.groupBuySpecialUnits.TabIndex = 8;
			this.groupBuySpecialUnits.TabStop = false;
			this.groupBuySpecialUnits.Text = "Обучение специальных юнитов в казарме бандитов.";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(17, 84);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 13);
			this.label6.TabIndex = 15;
			this.label6.Text = "(TEST ONLY)";
			// 
			// updmSpecialUnitsMaxCount
			// 
			updmSpecialUnitsMaxCount.BackColor = System.Drawing.Color.WhiteSmoke;
			updmSpecialUnitsMaxCount.Location = new System.Drawing.Point(163, 107);
			updmSpecialUnitsMaxCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			updmSpecialUnitsMaxCount.Name = "updmSpecialUnitsMaxCount";
			updmSpecialUnitsMaxCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
			updmSpecialUnitsMaxCount.Size = new System.Drawing.Size(65, 20);
			updmSpecialUnitsMaxCount.TabIndex = 14;
			// 
			// rbSpecialUnitsBuyMax
			// 
			rbSpecialUnitsBuyMax.AutoSize = true;
			rbSpecialUnitsBuyMax.ForeColor = System.Drawing.Color.Black;
			rbSpecialUnitsBuyMax.Location = new System.Drawing.Point(20, 110);
			rbSpecialUnitsBuyMax.Name = "rbSpecialUnitsBuyMax";
			rbSpecialUnitsBuyMax.Size = new System.Drawing.Size(129, 17);
			rbSpecialUnitsBuyMax.TabIndex = 13;
			rbSpecialUnitsBuyMax.Text = "пополнить идеально.";
			rbSpecialUnitsBuyMax.UseVisualStyleBackColor = true;
			rbSpecialUnitsBuyMax.CheckedChanged += new System.EventHandler(this.rbSpecialUnitsBuyMax_CheckedChanged);
			// 
			// updmSpecialUnitsMinCount
			// 
			updmSpecialUnitsMinCount.BackColor = System.Drawing.Color.WhiteSmoke;
			updmSpecialUnitsMinCount.Location = new System.Drawing.Point(163, 142);
			updmSpecialUnitsMinCount.Name = "updmSpecialUnitsMinCount";
			updmSpecialUnitsMinCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
			updmSpecialUnitsMinCount.Size = new System.Drawing.Size(65, 20);
			updmSpecialUnitsMinCount.TabIndex = 12;
			// 
			// rbSpecialUnitsBuyMin
			// 
			rbSpecialUnitsBuyMin.AutoSize = true;
			rbSpecialUnitsBuyMin.ForeColor = System.Drawing.Color.Black;
			rbSpecialUnitsBuyMin.Location = new System.Drawing.Point(20, 145);
			rbSpecialUnitsBuyMin.Name = "rbSpecialUnitsBuyMin";
			rbSpecialUnitsBuyMin.Size = new System.Drawing.Size(128, 17);
			rbSpecialUnitsBuyMin.TabIndex = 11;
			rbSpecialUnitsBuyMin.Text = "дособрать до кол-ва";
			rbSpecialUnitsBuyMin.UseVisualStyleBackColor = true;
			rbSpecialUnitsBuyMin.CheckedChanged += new System.EventHandler(this.rbSpecialUnitsBuyMin_CheckedChanged);
			// 
			// rdbBuyToMaxResources
			// 
			rdbBuyToMaxResources.AutoSize = true;
			rdbBuyToMaxResources.Checked = true;
			rdbBuyToMaxResources.ForeColor = System.Drawing.Color.Black;
			rdbBuyToMaxResources.Location = new System.Drawing.Point(20, 74);
			rdbBuyToMaxResources.Name = "rdbBuyToMaxResources";
			rdbBuyToMaxResources.Size = new System.Drawing.Size(240, 17);
			rdbBuyToMaxResources.TabIndex = 10;
			rdbBuyToMaxResources.TabStop = true;
			rdbBuyToMaxResources.Text = "обучать по максимуму хватит ресурсов!";
			rdbBuyToMaxResources.UseVisualStyleBackColor = true;
			// 
			// checkTryCancel
			// 
			checkTryCancel.AutoSize = true;
			checkTryCancel.ForeColor = System.Drawing.Color.Black;
			checkTryCancel.Location = new System.Drawing.Point(198, 49);
			checkTryCancel.Name = "checkTryCancel";
			checkTryCancel.Size = new System.Drawing.Size(122, 17);
			checkTryCancel.TabIndex = 9;
			checkTryCancel.Text = "Попробовать отменить";
			checkTryCancel.UseVisualStyleBackColor = true;
			// 
			// checkSpecialUnitsEnabled
			// 
			this.checkSpecialUnitsEnabled.AutoSize = true;
			this.checkSpecialUnitsEnabled.Location = new System.Drawing.Point(9, 49);
			this.checkSpecialUnitsEnabled.Name = "checkSpecialUnitsEnabled";
			this.checkSpecialUnitsEnabled.Size = new System.Drawing.Size(143, 17);
			this.checkSpecialUnitsEnabled.TabIndex = 8;
			this.checkSpecialUnitsEnabled.Text = "Включить обучение войск";
			this.checkSpecialUnitsEnabled.UseVisualStyleBackColor = true;
			this.checkSpecialUnitsEnabled.CheckedChanged += new System.EventHandler(this.checkSpecialUnitsEnabled_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(261, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "После полного развития этой казармы становятся";
			// 
			// AutoBuyTroopsForm
			// 
			this.AcceptButton = this.btOk;
			this.ClientSize = new System.Drawing.Size(393, 410);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btSaveForAll);
			this.Controls.Add(this.accountResourcesMaximum);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblResourceMessage);
			this.Controls.Add(this.accountResourcesCurrent);
			this.Controls.Add(tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(409, 1017);
			this.MinimumSize = new System.Drawing.Size(405, 395);
			this.Name = "AutoBuyTroopsForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "Надстройки к рейдам";
			tabControl1.ResumeLayout(false);
			tabPage1.ResumeLayout(false);
			tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btAddTroops)).EndInit();
			tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btAddFutureTroops)).EndInit();
			tabPage3.ResumeLayout(false);
			this.groupBuySpecialUnits.ResumeLayout(false);
			this.groupBuySpecialUnits.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(updmSpecialUnitsMaxCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(updmSpecialUnitsMinCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

		/// <summary>
		/// The IBaseComponent members are implemented explicitly and forward to the inherited Form
		/// members, so code holding only the interface controls this form's real size and position.
		/// </summary>
		int IBaseComponent.Width
		{
			get
			{
				return this.Width;
			}
			set
			{
				this.Width = value;
			}
		}

		int IBaseComponent.Height
		{
			get
			{
				return this.Height;
			}
			set
			{
				this.Height = value;
			}
		}

		int IBaseComponent.Left
		{
			get
			{
				return Left;
			}
			set
			{
				this.Left = value;
			}
		}

		int IBaseComponent.Top
		{
			get
			{
				return Top;
			}
			set
			{
				this.Top = value;
			}
		}

		/// <summary>
		/// Activate and Show forward to the Form methods of the same name, which the explicit
		/// implementations hide from callers using the interface.
		/// </summary>
		void IBaseComponent.Activate()
		{
			this.Activate();
		}

		void IBaseComponent.Show()
		{
			this.Show();
		}

		/// <summary>
		/// The event accessors attach handlers directly to the form's own Load, Shown and
		/// FormClosing events, so an interface subscriber is called exactly when the form raises
		/// them.
		/// </summary>
		event EventHandler IBaseComponent.Load
		{
			add
			{
				this.Load += value;
			}
			remove
			{
				this.Load -= value;
			}
		}

		event EventHandler IBaseComponent.Shown
		{
			add
			{
				this.Shown += value;
			}
			remove
			{
				this.Shown -= value;
			}
		}

		event FormClosingEventHandler IBaseComponent.FormClosing
		{
			add
			{
				this.FormClosing += value;
			}
			remove
			{
				this.FormClosing -= value;
			}
		}

		/// <summary>
		/// Designer-owned fields; components is created first in InitializeComponent and disposed
		/// in Dispose.
		/// </summary>
		private IContainer components;
		private AccountsComboBoxControl accountsSelector;
		private Button btOk;
		private CheckBox checkAutoBuyTroops;
		private Label label4;

		private PictureBox btAddTroops;
		private AccountResourcesShort accountResourcesMaximum;
		private Label label5;
		private Label lblResourceMessage;
		private AccountResourcesShort accountResourcesCurrent;
		private FlowLayoutPanel pnlQueue;
		private GroupBox groupBoxTroops;
		private Label label1;
		private Button btSaveForAll;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Label label2;
		private PictureBox btAddFutureTroops;
		private FlowLayoutPanel pnlFutureTroopsQueue;
		private TabPage tabPage3;
		private Label label3;
		private CheckBox checkSpecialUnitsEnabled;
		private GroupBox groupBuySpecialUnits;
		private Label label6;
	}
}
