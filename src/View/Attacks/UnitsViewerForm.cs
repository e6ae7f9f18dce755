/*
 * The units viewer: the account's moving units in a list with their times, a pane with the
 * selected unit's troops, payload and target, and a context menu whose items the mediator switches
 * on and off and whose choices come back as events carrying the selected unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Entity;
using Manager.Entity.Alliances;
using Manager.Entity.Location;
using Manager.Entity.Units;
using Manager.Entity.Units.Payloads;
using Manager.Entity.Users;
using Manager.Entity.Users.Drawings;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Attacks
{
    public class UnitsViewerForm : BaseComponent, IUnitsViewerForm
    {
        private readonly ListView lvUnits = new ListView { Name = "lvUnits", Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly ContextMenuStrip menuUnits = new ContextMenuStrip { Name = "menuUnits" };
        private readonly Panel panelInfo = new Panel { Dock = DockStyle.Bottom, Height = 96 };
        private readonly Label txtInfo = new Label { Name = "txtInfo", Location = new Point(80, 4), AutoSize = true };
        private readonly LinkLabel linkSocialId = new LinkLabel { Name = "linkSocialId", Location = new Point(80, 72), AutoSize = true };
        private readonly Timer timerRefresh = new Timer { Interval = 1000 };
        private readonly Dictionary<string, ToolStripMenuItem> items = new Dictionary<string, ToolStripMenuItem>();
        private List<UnitsViewerViewModel> rows = new List<UnitsViewerViewModel>();

        public UnitsViewerForm()
        {
            Text = "Units";
            Size = new Size(860, 420);
            foreach (var column in new[] { "Order", "Target", "Level", "Start", "Arrival", "Control", "Resource", "Return occupation" })
                lvUnits.Columns.Add(column, column == "Target" ? 200 : 80);
            var menu = new MenuStrip();
            MenuLogo = menu.Items.Add("Logo");
            menu.Items.Add("Refresh", null, (s, e) => Reload()).Name = "miRefresh";
            Item("miReturnUnit", "Return", () => ReturnUnit);
            Item("miReturnAllUnit", "Return all", () => ReturnAllUnit);
            Item("miCancelUnit", "Cancel the order", () => CancelUnit);
            Item("miReturnReinforcement", "Return reinforcement", () => ReturnReinforcement);
            Item("miFreeSector", "Leave the sector", () => FreeSector);
            var occupation = Item("miOccupationSet", "Set occupation", () => null);
            foreach (ResourceTypeId type in new[] { ResourceTypeId.MONEY, ResourceTypeId.URANIUM, ResourceTypeId.TITANITE })
                occupation.DropDownItems.Add(new ToolStripMenuItem(type.ToString(), null, (s, e) => OccupationSet?.Invoke(this, new ResultEventArgs<ResourceTypeId>(type))) { Name = "miOccupationSet" + type });
            Item("miOccupationRemove", "Remove occupation", () => OccupationRemove);
            Item("miSaveSector", "Save the sector (capital)", () => SetSaveSector);
            Item("miControlSet", "Control", () => AttackControlSet);
            Item("miControlUnset", "Stop control", () => AttackControlUnset);
            Item("miResetLimits", "Caravans before the attack", () => SendCaravansBeforeAttack);
            Item("miReturnOccupationAfterAttack", "Return occupation after the attack", () => ReturnOccupationAfterAttack);
            var send = Item("miSend", "Send", () => null);
            foreach (var order in new (string, Func<ResultEventHandler<Unit>>)[] { ("Attack", () => SendAttack), ("Intelligence", () => SendIntelligence),
                ("Occupation", () => SendOccupation), ("Reinforcement", () => SendReinforcement), ("Caravan", () => SendCaravan), ("MissileStrike", () => SendMissile) })
                send.DropDownItems.Add(Item("miSend" + order.Item1, order.Item1, order.Item2, false));
            Item("miFriendAdd", "Add friend", () => FriendAdd);
            lvUnits.ContextMenuStrip = menuUnits;
            lvUnits.SelectedIndexChanged += (s, e) => { if (SelectedUnit != null) { ShowInfo(); ListAttackSelectedIndexChanged?.Invoke(this, new ResultEventArgs<Unit>(SelectedUnit)); } };
            linkSocialId.LinkClicked += (s, e) => SocialIdClicked?.Invoke(this, new ResultEventArgs<string>(linkSocialId.Text));
            timerRefresh.Tick += (s, e) => { ViewModel?.PanelProgress?.Invalidate(); RefreshTimerTick?.Invoke(this, EventArgs.Empty); };
            panelInfo.Controls.AddRange(new Control[] { txtInfo, linkSocialId });
            Controls.Add(lvUnits);
            Controls.Add(panelInfo);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Load += (s, e) => timerRefresh.Start();
            FormClosed += (s, e) => timerRefresh.Dispose();
        }

        public override IList<Type> Mediators => new List<Type> { typeof(UnitsViewerMediator) };

        private ToolStripMenuItem Item(string name, string text, Func<ResultEventHandler<Unit>> handler, bool top = true)
        {
            var item = new ToolStripMenuItem(text) { Name = name };
            if (handler != null)
                item.Click += (s, e) => handler()?.Invoke(this, new ResultEventArgs<Unit>(SelectedUnit));
            if (top)
                menuUnits.Items.Add(item);
            items[name] = item;
            return item;
        }

        private void ShowInfo()
        {
            var unit = SelectedUnit;
            var troops = unit.TroopsPayload?.TroopsSectorEntity?.Troops;
            var resources = unit.TradingPayload?.Resources;
            txtInfo.Text = ViewModel.Destination + "\n" + (troops != null ? "Troops: " + troops.Count()
                : resources != null ? $"Resources: money {resources.Money}, uranium {resources.Uranium}, titanite {resources.Titanite}" : "");
            linkSocialId.Text = unit.Destination?.Base?.SocialId ?? "";
            panelInfo.Controls.OfType<TimePloting>().ToList().ForEach(panelInfo.Controls.Remove);
            if (ViewModel.PanelProgress != null)
            {
                ViewModel.PanelProgress.Location = new Point(4, 4);
                panelInfo.Controls.Add(ViewModel.PanelProgress);
            }
        }

        public Unit SelectedUnit => ViewModel?.Unit;

        public UnitsViewerViewModel ViewModel => lvUnits.SelectedItems.Count == 0 ? null : (UnitsViewerViewModel)lvUnits.SelectedItems[0].Tag;

        public ToolStripItem MenuLogo { get; }

        public void Reload() => RefreshUnit?.Invoke(this, EventArgs.Empty);

        public void RefreshUnits(List<UnitsViewerViewModel> items)
        {
            var selected = SelectedUnit?.Id;
            rows = items;
            lvUnits.BeginUpdate();
            lvUnits.Items.Clear();
            foreach (var row in items)
                lvUnits.Items.Add(new ListViewItem(new[] { row.Mission, row.Destination, row.Level, row.TimeBegin, row.TimeArrival, row.TimeControl, row.Resource, row.IsReturnOccupation ? "+" : "" })
                    { Tag = row, Name = row.Unit.Id.ToString(), BackColor = row.IsControl ? Color.LightYellow : lvUnits.BackColor, Selected = row.Unit.Id == selected });
            lvUnits.EndUpdate();
        }

        public void RefreshUnitsTime(AccountItem account) => Text = $"Units: {account} ({ServerTimeText})";

        private static string ServerTimeText => Manager.Entity.Game.ServerTime.ToLocalTime(Manager.Entity.Game.ServerTime.ServerNow).ToString("HH:mm:ss");

        public void SelectFirstUnit()
        {
            if (lvUnits.Items.Count > 0)
                lvUnits.Items[0].Selected = true;
        }

        public void RefreshTroops(Troops troops) => txtInfo.Text = "Troops: " + troops.Count();

        public void RefreshTradesDrawing(DrawingPart drawing) => txtInfo.Text = "Drawing: " + drawing;

        public void RefreshReturnedCaravans(TradingPayload tradingPayload) => txtInfo.Text = "Returned: " + tradingPayload.Resources?.Money;

        public void ClearTroops() => txtInfo.Text = "";

        public void ClearUnitInfo()
        {
            txtInfo.Text = "";
            linkSocialId.Text = "";
        }

        public void RefreshUserNote(BaseNote note, AllianceNote alliance, Bitmap image, double distance) => txtInfo.Text = $"{note.SectorName} ({note.MapPos}) {distance:0.#}";

        public void RefreshUserNote(LocationNote location, double distance) => txtInfo.Text = $"{location} {distance:0.#}";

        public void SetResetLimit(long unitId, string value) => SetCell(unitId, 5, value, null);

        public void SetReturnOccupation(long unitId, string value) => SetCell(unitId, 7, value, null);

        public void SetControlValue(long unitId, string value, Color color) => SetCell(unitId, 5, value, color);

        private void SetCell(long unitId, int column, string value, Color? color)
        {
            var item = lvUnits.Items[unitId.ToString()];
            if (item == null)
                return;
            item.SubItems[column].Text = value;
            if (color != null)
                item.BackColor = color.Value;
        }

        // The filters: every unit is shown.
        public bool TypeAll => true;
        public bool TypeTroops => false;
        public bool TypeTrades => false;
        public bool TroopsAll => true;
        public bool TroopAttack => false;
        public bool TroopIntelligence => false;
        public bool TroopOccupation => false;
        public bool TroopReinforcement => false;
        public bool TradeAll => true;
        public bool TradeResources => false;
        public bool TradeDrawing => false;
        public bool DestinationAll => true;
        public bool DestinationToMe => false;
        public bool DestinationFromMe => false;

        public bool MenuControlAttackEnable { set { items["miControlSet"].Enabled = value; items["miControlUnset"].Enabled = !value; } }
        public bool MenuReturnUnitEnable { set { items["miReturnUnit"].Enabled = value; } }
        public bool MenuAddFriend { set { items["miFriendAdd"].Enabled = value; } }
        public bool MenuReturnReinforcementEnable { set { items["miReturnReinforcement"].Enabled = value; } }
        public bool MenuFreeSectorEnable { set { items["miFreeSector"].Enabled = value; } }
        public bool MenuOccupationSetEnable { set { items["miOccupationSet"].Enabled = value; } }
        public bool MenuOccupationRemoveEnable { set { items["miOccupationRemove"].Enabled = value; } }
        public bool MenuCancelUnitEnable { set { items["miCancelUnit"].Enabled = value; } }
        public bool MenuResetLimitsBeforeAttack { set { items["miResetLimits"].Enabled = value; } }
        public bool MenuReturnOccupationAfterAttack { set { items["miReturnOccupationAfterAttack"].Enabled = value; } }
        public bool MenuSendMissileStrike { set { items["miSendMissileStrike"].Enabled = value; } }
        public bool MenuSaveSector { set { items["miSaveSector"].Enabled = value; } }

        public event ResultEventHandler<Unit> ListAttackSelectedIndexChanged;
        public event EventHandler RefreshUnit;
        public event EventHandler RefreshTimerTick;
        public event ResultEventHandler<string> SocialIdClicked;
        public event ResultEventHandler<Unit> AttackControlSet;
        public event ResultEventHandler<Unit> AttackControlUnset;
        public event ResultEventHandler<Unit> ReturnAllUnit;
        public event ResultEventHandler<Unit> ReturnUnit;
        public event ResultEventHandler<Unit> CancelUnit;
        public event ResultEventHandler<Unit> ReturnReinforcement;
        public event ResultEventHandler<Unit> SendMissile;
        public event ResultEventHandler<Unit> FreeSector;
        public event ResultEventHandler<ResourceTypeId> OccupationSet;
        public event ResultEventHandler<Unit> OccupationRemove;
        public event ResultEventHandler<Unit> SetSaveSector;
        public event ResultEventHandler<Unit> SendCaravan;
        public event ResultEventHandler<Unit> SendIntelligence;
        public event ResultEventHandler<Unit> SendAttack;
        public event ResultEventHandler<Unit> SendOccupation;
        public event ResultEventHandler<Unit> SendReinforcement;
        public event ResultEventHandler<Unit> FriendAdd;
        public event ResultEventHandler<Unit> SendCaravansBeforeAttack;
        public event ResultEventHandler<Unit> ReturnOccupationAfterAttack;
    }
}
