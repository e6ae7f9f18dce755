/*
 * The technologies window: the accounts on the left; for the selected one its technologies with
 * their levels, the drawings it holds parts of and its running research; the accounts' exclude
 * lists below. The buttons research, buy a boost for, or exclude the selected technology, send the
 * selected drawing, remove an exclude entry and save the auto-update queue. The selected account
 * becomes the program's current account, which the send-drawing dialog sends from. The mediator's
 * timer fills the window from a pool thread, so every setter runs on the window's thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Dependency;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types;
using Manager.Model.Entity;
using Manager.Model.Entity.Drawings;
using Manager.Model.Senders;
using Manager.Services.Accounts;
using Manager.View.Core;

namespace Manager.View.Drawing
{
    public class TechnologiesForm : BaseComponent, ITechnologiesForm
    {
        private ListBox lbAccounts;
        private DataGridView dgvTechnologies;
        private DataGridView dgvDrawings;
        private DataGridView dgvResearch;
        private DataGridView dgvExclude;
        private Button btResearch;
        private Button btBuyBoost;
        private Button btExclude;
        private Button btSendDrawing;
        private Button btRemoveExclude;
        private Button btSave;

        private bool _fillingAccounts;

        public TechnologiesForm()
        {
            InitializeComponent();
            lbAccounts.SelectedIndexChanged += (s, e) =>
            {
                if (_fillingAccounts)
                    return;
                MakeSelectedCurrent();
                SelectedAccountChanged?.Invoke(this, EventArgs.Empty);
            };
            btResearch.Click += (s, e) => RaiseForTechnology(ResearchTechnology);
            btBuyBoost.Click += (s, e) => RaiseForTechnology(BuyBoost);
            btExclude.Click += (s, e) => RaiseForTechnology(AddToExcludeList);
            btRemoveExclude.Click += (s, e) =>
            {
                var item = dgvExclude.CurrentRow?.DataBoundItem as ResearchTechnologyItem;
                if (item != null)
                    RemoveFromExcludeList?.Invoke(this, new ResultEventArgs<ResearchTechnologyItem>(item));
            };
            btSendDrawing.Click += (s, e) => SendSelectedDrawing();
            btSave.Click += (s, e) => SaveQueue?.Invoke(this, EventArgs.Empty);
        }

        public override IList<Type> Mediators
        {
            get { return new[] { typeof(TechnologiesMediator) }; }
        }

        public event EventHandler SelectedAccountChanged;

        public event EventHandler SaveQueue;

        public event ResultEventHandler<ResearchTechnologyItem> ResearchTechnology;

        public event ResultEventHandler<SendDrawingFormSender> SendDrawingClick;

        public event ResultEventHandler<ResearchTechnologyItem> AddToExcludeList;

        public event ResultEventHandler<ResearchTechnologyItem> RemoveFromExcludeList;

        public event ResultEventHandler<ResearchTechnologyItem> BuyBoost;

        public AccountItem SelectedAccount => OnUi(() => lbAccounts.SelectedItem as AccountItem);

        public AccountItem GetSelectedAccount()
        {
            return SelectedAccount;
        }

        public Dictionary<string, Dictionary<int, int>> TechnologyAutoUpdateHash { get; set; }

        public List<GeoSceneObjectType> StaticTechnologyData
        {
            set { SetTechnologies(value.Select(t => new TechnologyItem(t)).ToList()); }
        }

        public List<GeoSceneObject> CurrentReseachingTechnologies
        {
            set
            {
                SetCurrentResearchingTechnologies(value.Select(o => new ResearchTechnologyItem
                {
                    InfrastructureType = o.TypeID, DrawingName = o.ObjectType?.ToString(), Level = o.GetLevel()
                }).ToArray());
            }
        }

        public void RefreshTechnologies(List<AccountItem> accounts)
        {
            SetAccounts(accounts);
        }

        /// <summary>
        /// Lists the accounts and selects the program's current account (else the first), which
        /// then becomes the current account.
        /// </summary>
        public void SetAccounts(List<AccountItem> accounts)
        {
            OnUi(() =>
            {
                var current = DependencyResolver.Resolve<IAccountsService>().SelectedAccount;
                _fillingAccounts = true;
                lbAccounts.Items.Clear();
                lbAccounts.Items.AddRange(accounts.Cast<object>().ToArray());
                lbAccounts.SelectedItem = accounts.Contains(current) ? current : accounts.FirstOrDefault();
                _fillingAccounts = false;
                MakeSelectedCurrent();
                return 0;
            });
        }

        public void SetTechnologies(List<TechnologyItem> technologies)
        {
            OnUi(() => Bind(dgvTechnologies, technologies, "Name", "Level", "LevelsCount"));
        }

        /// <summary>
        /// One row per drawing: its name and how many of each part are held.
        /// </summary>
        public void SetActiveDrawings(List<GeoSceneObject> drawings)
        {
            OnUi(() =>
            {
                dgvDrawings.Rows.Clear();
                foreach (var drawing in drawings)
                {
                    var row = dgvDrawings.Rows[dgvDrawings.Rows.Add(drawing.ObjectType?.ToString() ?? drawing.TypeID.ToString(),
                        string.Join(" / ", drawing.DrawingInfo.DrawingParts))];
                    row.Tag = drawing;
                }
                return 0;
            });
        }

        public void SetExcludeItems(List<ResearchTechnologyItem> items)
        {
            OnUi(() => Bind(dgvExclude, items, "Account", "DrawingName"));
        }

        public void SetCurrentResearchingTechnologies(ResearchTechnologyItem[] items)
        {
            OnUi(() => Bind(dgvResearch, items.ToList(), "DrawingName", "Level", "Ends", "Bonus"));
        }

        private void MakeSelectedCurrent()
        {
            var account = lbAccounts.SelectedItem as AccountItem;
            if (account != null)
                DependencyResolver.Resolve<IAccountsService>().SelectedAccount = account;
        }

        private void RaiseForTechnology(ResultEventHandler<ResearchTechnologyItem> handler)
        {
            var technology = dgvTechnologies.CurrentRow?.DataBoundItem as TechnologyItem;
            if (technology == null || SelectedAccount == null)
                return;
            handler?.Invoke(this, new ResultEventArgs<ResearchTechnologyItem>(new ResearchTechnologyItem
            {
                Account = SelectedAccount.ToString(), InfrastructureType = technology.InfrastructureType, DrawingName = technology.Name, Level = technology.Level
            }));
        }

        /// <summary>
        /// The drawing's number is its place (1-based) among all the account's drawings.
        /// </summary>
        private void SendSelectedDrawing()
        {
            var drawing = dgvDrawings.CurrentRow?.Tag as GeoSceneObject;
            if (drawing == null || SelectedAccount?.DrawingArchive == null)
                return;
            SendDrawingClick?.Invoke(this, new ResultEventArgs<SendDrawingFormSender>(new SendDrawingFormSender
            {
                DrawingType = drawing.ObjectType, DrawingNumber = SelectedAccount.DrawingArchive.Drawings.IndexOf(drawing) + 1
            }));
        }

        /// <summary>
        /// Shows the items with only the named columns.
        /// </summary>
        private static int Bind(DataGridView grid, object items, params string[] columns)
        {
            grid.DataSource = items;
            foreach (DataGridViewColumn column in grid.Columns)
                column.Visible = columns.Contains(column.DataPropertyName);
            return 0;
        }

        private T OnUi<T>(Func<T> action)
        {
            return InvokeRequired && IsHandleCreated ? (T)Invoke(action) : action();
        }

        private static DataGridView Grid(string name, Point location, Size size)
        {
            return new DataGridView
            {
                Name = name, Location = location, Size = size, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
        }

        private static Label Caption(string text, int x, int y)
        {
            return new Label { Text = text, Location = new Point(x, y), AutoSize = true };
        }

        private void InitializeComponent()
        {
            lbAccounts = new ListBox { Name = "lbAccounts", Location = new Point(12, 30), Size = new Size(150, 480) };
            dgvTechnologies = Grid("dgvTechnologies", new Point(175, 30), new Size(390, 250));
            btResearch = new Button { Name = "btResearch", Text = "Research", Location = new Point(175, 286), Size = new Size(90, 25) };
            btBuyBoost = new Button { Name = "btBuyBoost", Text = "Buy boost", Location = new Point(271, 286), Size = new Size(90, 25) };
            btExclude = new Button { Name = "btExclude", Text = "Exclude", Location = new Point(367, 286), Size = new Size(90, 25) };
            dgvDrawings = Grid("dgvDrawings", new Point(580, 30), new Size(300, 120));
            dgvDrawings.Columns.Add("Drawing", "Drawing");
            dgvDrawings.Columns.Add("Parts", "Parts held");
            btSendDrawing = new Button { Name = "btSendDrawing", Text = "Send drawing", Location = new Point(580, 156), Size = new Size(110, 25) };
            dgvResearch = Grid("dgvResearch", new Point(580, 210), new Size(300, 100));
            dgvExclude = Grid("dgvExclude", new Point(175, 340), new Size(390, 140));
            btRemoveExclude = new Button { Name = "btRemoveExclude", Text = "Remove", Location = new Point(175, 486), Size = new Size(90, 25) };
            btSave = new Button { Name = "btSave", Text = "Save", Location = new Point(790, 486), Size = new Size(90, 25) };

            Controls.AddRange(new Control[]
            {
                Caption("Accounts", 12, 10), lbAccounts, Caption("Technologies", 175, 10), dgvTechnologies, btResearch, btBuyBoost, btExclude,
                Caption("Drawings", 580, 10), dgvDrawings, btSendDrawing, Caption("Research", 580, 190), dgvResearch,
                Caption("Exclude list", 175, 320), dgvExclude, btRemoveExclude, btSave
            });
            ClientSize = new Size(895, 525);
            Name = "TechnologiesForm";
            Text = "Technologies";
        }
    }
}
