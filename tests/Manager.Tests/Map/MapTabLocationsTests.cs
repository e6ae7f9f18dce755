using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Controller.Notifications;
using Manager.Entity.Location;
using Manager.Model.Entity;
using Manager.Services.Zalsalin;
using Manager.View.Attacks;
using Manager.View.Map;
using PureMVC.Interfaces;
using PureMVC.Patterns.Facade;
using PureMVC.Patterns.Mediator;
using Xunit;

namespace Manager.Tests.Map
{
    [Collection("Program")]
    public class MapTabLocationsTests
    {
        /// <summary>Signs alice in, opens the map window from the main menu and shows the locations tab.</summary>
        private static MapTabLocations OpenLocations(ProgramRun run)
        {
            var form = MapWindow.Open(run, "tabPageLocations", "alice");
            return (MapTabLocations)form.Controls.Find("mapLocations", true).Single();
        }

        private static int[] Rows(DataGridView grid, System.Func<object, int> id) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => id(r.DataBoundItem)).ToArray();

        private static void Select(DataGridView grid, int index)
        {
            grid.ClearSelection();
            grid.Rows[index].Selected = true;
        }

        [Fact]
        public void TheTabListsTheFreePlacesAroundTheAccountWithTheIndicatorAndItsOwnLocations()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenLocations(run);
                Assert.Equal(new[] { 502, 512, 513, 510, 501, 511, 509 }, Rows(tab.MapGrid, r => ((LocationVO)r).Id));
                Assert.Equal("Oocupied by Bob", tab.MapIndicator.Message);
                Assert.Equal("No own units", tab.MapIndicator.Caption);
                Assert.Matches(@"^Found: \d\d:\d\d:\d\d$", tab.MapIndicator.Info);
                Assert.Equal(new[] { 503 }, Rows(tab.OwnLocationsGrid, l => ((Location)l).Id));

                ZalsalinCore.Current.IsZalsalin = true;
                try
                {
                    tab.UpdateGrid();
                    Assert.Equal(new[] { 502, 512, 513, 510 }, Rows(tab.MapGrid, r => ((LocationVO)r).Id));
                }
                finally
                {
                    ZalsalinCore.Current.IsZalsalin = false;
                }
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void TheLocationsAndAllianceCityGridsShowThePlacesOfTheAccountAndRadiusOnly()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = MapWindow.Open(run, "tabPageLocations", "alice", "bob");
                var tab = (MapTabLocations)form.Controls.Find("mapLocations", true).Single();
                var city = (MapTabAllianceCity)form.Controls.Find("mapAllianceCity", true).Single();
                System.Action<int> radius = value =>
                {
                    foreach (var control in new Control[] { tab, city })
                        ((NumericUpDown)control.Controls.Find("nudRadius", true).Single()).Value = value;
                };
                // Each row as id:distance, the locations' rows and then the cities'.
                System.Func<string> rows = () => string.Join(" ", new[] { tab.MapGrid, (DataGridView)city.MapGrid }
                    .Select(g => string.Join(" ", g.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem)
                        .Select(r => r is LocationVO l ? l.Id + ":" + l.Distance : ((MapAllianceCityVO)r).Id + ":" + ((MapAllianceCityVO)r).Distance))));

                radius(2);
                tab.UpdateGrid();
                run.Wait();
                Assert.Equal("502:0 512:1 513:1 510:1 501:2 507:0 510:1", rows());

                radius(10);
                form.AccountsComboBox.SelectedItem = run.Account("bob");
                run.Wait();
                Assert.Equal("511:4 501:7 513:9 510:10 503:12 509:0 510:10", rows());
                form.Close();
            }
        }

        private class Veto : Mediator
        {
            public Veto() : base("Veto") { }
            public override IEnumerable<string> ListNotificationInterests => new[] { string.Format(NotificationNames.RESOURCES_QUERY_DECISION_FOR_RESOURCES_LOCATION, 503) };
            public override void HandleNotification(INotification notification) => Manager.View.WindowSystem.Messenger.Answer(notification, false);
        }

        [Fact]
        public void CollectingAnOwnLocationsResourcesAddsThemToTheAccountUnlessAListenerVetoes()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenLocations(run);
                var alice = run.Account("alice");
                Select(tab.OwnLocationsGrid, 0);
                var collect = tab.OwnLocationsGrid.ContextMenuStrip.Items["miCollectResources"];

                Facade.Instance.RegisterMediator(new Veto());
                collect.PerformClick();
                Assert.Equal(3000, alice.Resources.Uranium);

                Facade.Instance.RemoveMediator("Veto");
                collect.PerformClick();
                Assert.Equal(4000, alice.Resources.Uranium);
                tab.FindForm().Close();
            }
        }

        /// <summary>Sends the grid the message of a right click at that point of it.</summary>
        private static void RightClick(DataGridView grid, System.Drawing.Point point)
        {
            var at = grid.PointToScreen(point);
            var message = Message.Create(grid.Handle, 0x7B, grid.Handle, (System.IntPtr)(at.X | at.Y << 16));
            grid.WindowTarget.OnMessage(ref message);
        }

        [Fact]
        public void ARightClickOnTheColumnHeadersOpensNotTheRowsMenu()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenLocations(run);
                Select(tab.MapGrid, 0);
                var menu = tab.MapGrid.ContextMenuStrip;
                RightClick(tab.MapGrid, tab.MapGrid.GetCellDisplayRectangle(4, -1, false).Location + new System.Drawing.Size(5, 5));
                Assert.False(menu.Visible);
                Assert.False(tab.SelectedLocations[0].IsBusy);

                RightClick(tab.MapGrid, tab.MapGrid.GetCellDisplayRectangle(4, 0, false).Location + new System.Drawing.Size(5, 5));
                Assert.True(menu.Visible);
                menu.Close();
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void OrdersOpenTheSendTroopsWindowAndColumnChangesAreSaved()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenLocations(run);
                Select(tab.MapGrid, 1);
                tab.MapGrid.ContextMenuStrip.Items["miScout"].PerformClick();
                run.Wait();
                var send = Application.OpenForms.OfType<SendTroopsForm>().Single();
                send.Close();
                Assert.Equal(Manager.Entity.Users.Troops.TroopsOrderId.Intelligence, send.TroopsType);

                tab.MapGrid.ColumnsMenu().Items["Revision"].PerformClick();
                var columns = Manager.Dependency.DependencyResolver.Resolve<Manager.Services.Settings.ISettingsService>().Settings.Main.MapColumns;
                Assert.StartsWith("ID,SegmentId,TypeId,", columns);
                tab.FindForm().Close();
            }
        }
    }
}
