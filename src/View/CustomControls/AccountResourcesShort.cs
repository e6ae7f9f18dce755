/*
 * One line with an account's name and its resources (money, titanite, uranium, biochips) under
 * the game's names for them; no account or no resources leave it empty.
 */
using System.Windows.Forms;
using Manager.Entity;
using Manager.Model.Games;

namespace Manager.View.CustomControls
{
    public class AccountResourcesShort : UserControl
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Name = "labelResources" };

        public AccountResourcesShort()
        {
            Controls.Add(label);
        }

        public string AccountName { get; set; }

        /// <summary>
        /// Whether the fourth resource (biochips) is shown.
        /// </summary>
        public bool ShowWood { get; set; } = true;

        private Resources _resources;

        public Resources Resources
        {
            get { return _resources; }
            set { SetResources(_resources = value); }
        }

        public void SetResources(Resources value)
        {
            label.Text = value == null ? AccountName ?? string.Empty : string.Format("{0}  {1}: {2}  {3}: {4}  {5}: {6}",
                AccountName,
                Game.Instance.GetName(Game.Names.RESOURCE_NAME_MONEY), value.Money,
                Game.Instance.GetName(Game.Names.RESOURCE_NAME_TITANITE), value.Titanite,
                Game.Instance.GetName(Game.Names.RESOURCE_NAME_URANIUM), value.Uranium)
                + (ShowWood ? string.Format("  {0}: {1}", Game.Instance.GetName(Game.Names.RESOURCE_NAME_BIOCHIPS), value.Biochips) : string.Empty);
        }
    }
}
