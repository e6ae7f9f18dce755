using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Users.Troops;
using Manager.View.Map;
using Xunit;

namespace Manager.Tests.Map
{
    [Collection("Program")]
    public class MapTabTowersTests
    {
        /// <summary>Signs alice in, opens the map window on its towers tab and centres it on alice's position.</summary>
        private static MapTabTowers OpenTowers(ProgramRun run)
        {
            var form = MapWindow.Open(run, "tabPageTowers", "alice");
            var tab = form.MapTabTowersTab;
            Update(tab);
            run.Wait();
            return tab;
        }

        private static void Update(MapTabTowers tab)
        {
            MapWindow.Tool(tab.FindForm(), "tsbUpdate").PerformClick();
        }

        /// <summary>Raises the menu's Opening; answers whether it was cancelled.</summary>
        private static bool Open(ToolStripDropDown menu)
        {
            var args = new CancelEventArgs();
            typeof(ToolStripDropDown).GetMethod("OnOpening", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(menu, new object[] { args });
            return args.Cancel;
        }

        /// <summary>Answers each dialog that opens over the windows until disposed.</summary>
        private static IDisposable Answer(Action<Form> answer)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    answer(form);
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheTowersInTheBoxAroundTheOwnPositionAreListedWithTheirOwners()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                Assert.Equal(new[] { 90, 110, 90, 110 }, new[] { tab.XFrom, tab.XTo, tab.YFrom, tab.YTo });
                Assert.Equal(new[] { 701, 702, 703 }, tab.Data.Select(t => t.ObjectId));
                var own = tab.Data[0];
                Assert.Equal(new object[] { "Alice", "Plains", true, "Yes", 1200.4 }, new object[] { own.Owner, own.Type, own.IsOwnTower, own.IsCapital, own.Population });
                Assert.Equal(new object[] { "Bob", false, "No" }, new object[] { tab.Data[1].Owner, tab.Data[1].IsOwnTower, tab.Data[1].IsCapital });

                run.Server.World["towers"]["list"][1]["l"] = 6;
                tab.IsExecuting = true;
                Update(tab);
                run.Wait();
                Assert.Equal(6, tab.Data[1].Level);
                // The tower owners' info answers end an order's executing state.
                Assert.False(tab.IsExecuting);

                var path = System.IO.Path.GetTempFileName();
                tab.ExportToCSV += (s, e) => e.Result.FileName = path;
                using (Answer(f => f.DialogResult = DialogResult.Cancel))
                    tab.Export(MapTowerExportModel.All_Trained_Troops);
                var lines = System.IO.File.ReadAllLines(path);
                System.IO.File.Delete(path);
                Assert.Equal(4, lines.Length);
                Assert.StartsWith("702,10,10,104,103,8000,South,False,2,Hills,6,2500,No,Bob,", lines[2]);
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void TheChosenAccountsTowersAreListedWhenTheTabLoadsAndOnUpdate()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = MapWindow.Open(run, "tabPageTowers", "alice", "bob");
                var tab = form.MapTabTowersTab;
                Assert.Equal(new[] { 90, 110, 90, 110 }, new[] { tab.XFrom, tab.XTo, tab.YFrom, tab.YTo });
                Assert.Equal(new[] { 701, 702, 703 }, tab.Data.Select(t => t.ObjectId));

                form.AccountsComboBox.SelectedItem = run.Account("bob");
                Update(tab);
                run.Wait();
                Assert.Equal(new[] { 98, 118, 94, 114 }, new[] { tab.XFrom, tab.XTo, tab.YFrom, tab.YTo });
                Assert.Equal(new[] { 702, 703 }, tab.Data.Select(t => t.ObjectId));
                form.Close();
            }
        }

        [Fact]
        public void OccupyAndReinforceSendTheAccountsTroopsToTheSelectedTower()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                var alice = run.Account("alice");
                tab.MapGrid.ClearSelection();
                tab.MapGrid.Rows[1].Selected = true;
                tab.TowerContextMenu.Items["miTowerOccupy"].PerformClick();
                run.Wait();
                Assert.Contains(alice.Units, u => u.TargetUserID == 702 && u.TroopsPayload.Order == TroopsOrderId.Occupation);
                Assert.False(tab.IsExecuting);
                tab.FindForm().Close();
            }
        }

        /// <summary>Selects the own location in the tab's list; its units come from the game server.</summary>
        private static void SelectOwnLocation(ProgramRun run, MapTabTowers tab, int id)
        {
            run.Wait();
            tab.OwnLocationsListView.SelectedItem = tab.OwnLocationData.Single(l => l.Id == id);
            run.Wait();
        }

        /// <summary>Chooses the location's first units, mutates that many of them and answers the questions; gives the dialog's maximum.</summary>
        private static int Mutate(ProgramRun run, MapTabTowers tab, int count = 2)
        {
            tab.OwnLocationsGrid.ClearSelection();
            tab.OwnLocationsGrid.Rows[0].Selected = true;
            run.Wait();
            var max = 0;
            using (Answer(f =>
            {
                if (f is MutateTroopsForm mutate)
                {
                    max = (int)((NumericUpDown)mutate.Controls["nudTroopsCount"]).Maximum;
                    mutate.TroopsCount = count;
                }
                f.DialogResult = DialogResult.OK;
            }))
            {
                Open(tab.MutateTroopsMenu);
                tab.MutateTroopsMenu.Items["miMutateTroops"].PerformClick();
                run.Wait();
            }
            return max;
        }

        [Fact]
        public void UnitsOfAnOwnLocationMutateWithinTheMobilizersAndTheHistoryShowsIt()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                SelectOwnLocation(run, tab, 503);
                Assert.Equal(new long[] { 8001, 8002, 8003 }, tab.TroopsData.Select(u => u.Id));
                Assert.Single(tab.MutationHistoryData);
                var max = Mutate(run, tab);
                // 10 mobilizers at 3.6 each (skill 25, science 150, level 2 of 0.1 and 2) allow 2.
                Assert.Equal(2, max);
                var units = run.Server.World["towers"]["units"].Where(u => (int)u["l"] == 503).ToList();
                Assert.Equal(38, (double)units.Single(u => (long)u["i"] == 8001)["cn"]);
                Assert.Equal(2, (double)units.Single(u => (int)u["tn"] == 4)["cn"]);
                Assert.Equal(2, tab.MutationHistoryData.Count);
                Assert.False(tab.IsExecuting);
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void TheMobilizerCounterCountsTheAccountsMobilizersWhenItsUnitsArrive()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                Assert.Equal(new[] { 3.0, 10 }, new[] { tab.MobilizersCount, tab.MobilizersMaxCount });
                run.Server.World["towers"]["units"][1]["cn"] = 10;
                Update(tab);
                run.Wait();
                Assert.Equal(10, tab.MobilizersCount);
                Assert.False(tab.MobilizersEnabled);
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void TheMaximumLinkOfANegativeMaximumGivesNoUnits()
        {
            using (var form = new MutateTroopsForm { TroopsMaxCount = -3 })
            {
                var link = (LinkLabel)form.Controls["txtMaxTroopsCount"];
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Assert.Equal(0, form.TroopsCount);
            }
        }

        [Fact]
        public void AMutationTheGameServerRefusesEndsTheOrder()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                SelectOwnLocation(run, tab, 503);
                // A count of 0 accepted in the dialog: the game server refuses it.
                Mutate(run, tab, 0);
                run.Wait();
                Assert.Equal(40, (double)run.Server.World["towers"]["units"][0]["cn"]);
                Assert.Contains(run.Account("alice").LogMessages, m => m.Contains("the count is not in the unit"));
                Assert.False(tab.IsExecuting);
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void ResourcesSentFromATowerToAnOwnLocationAreTakenAndKeptInTheHistory()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                SelectOwnLocation(run, tab, 508);
                using (Answer(f =>
                {
                    if (f is SendResourcesForm send)
                    {
                        send.Crystal = 100;
                        send.Material = 50;
                    }
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    Open(tab.OwnLocationsContextMenu);
                    tab.OwnLocationsContextMenu.Items["miOwnSendResources"].PerformClick();
                    run.Wait();
                }
                // There and back from the map's centre (100, 120) to (97, 99) at the slowest unit's 12 cells an hour, and 5 minutes there.
                Assert.Equal(3.62, tab.BusyTime);
                var resources = run.Game("alice")["r"];
                Assert.Equal(new[] { 4900.0, 2950.0 }, new[] { (double)resources["t"], (double)resources["u"] });
                Assert.Equal(2, tab.ResourceTransferHistoryData.Count);
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void TheMutationMenuWarnsAndStaysShutWhileAnOrderRunsOrNothingIsChosen()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                var warnings = 0;
                using (Answer(f => { warnings++; f.DialogResult = DialogResult.OK; }))
                {
                    Assert.True(Open(tab.MutateTroopsMenu));
                    SelectOwnLocation(run, tab, 503);
                    tab.SelectedTroops = null;
                    Assert.True(Open(tab.MutateTroopsMenu));
                    // No units in the location (the troops chosen before stay) and units all 0: no units to mutate.
                    tab.OwnLocationsGrid.ClearSelection();
                    tab.OwnLocationsGrid.Rows[0].Selected = true;
                    SelectOwnLocation(run, tab, 507);
                    Assert.True(Open(tab.MutateTroopsMenu));
                    run.Server.World["towers"]["units"][3]["cn"] = 0;
                    SelectOwnLocation(run, tab, 508);
                    tab.OwnLocationsGrid.Rows[0].Selected = true;
                    run.Wait();
                    Assert.True(Open(tab.MutateTroopsMenu));
                    tab.IsExecuting = true;
                    Assert.True(Open(tab.MutateTroopsMenu));
                    run.Wait();
                }
                Assert.Equal(5, warnings);
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void HiddenColumnsAreKeptInTheSettingsAndComeBackWithTheOwnLocations()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                run.Wait(tab.HideColumn(0, 1));
                run.Wait(tab.HideColumn(2, 3));
                Assert.False(tab.TowerGrid.Columns[1].Visible);
                Assert.False(tab.OwnLocationsGrid.Columns[3].Visible);
                var settings = Manager.Dependency.DependencyResolver.Resolve<Manager.Services.Settings.ISettingsService>().Settings.Main;
                Assert.Equal("1;;3", settings.MapTowersColumns);

                tab.TowerContextMenu.Items["miTowerShowColumns"].PerformClick();
                run.Wait(System.Threading.Tasks.Task.Delay(500));
                Assert.True(tab.TowerGrid.Columns[1].Visible);
                settings.MapTowersColumns = ";2;";
                Update(tab);
                run.Wait(System.Threading.Tasks.Task.Delay(500));
                Assert.False(tab.OccupationGrid.Columns[2].Visible);
                Assert.True(tab.OwnLocationsGrid.Columns[3].Visible);
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void FindingATowerChoosesItsOwnersAccountAndTheTower()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var bob = run.Account("bob");
                run.Wait(run.Mediator.SignIn(new[] { bob }).ToArray());
                var tab = OpenTowers(run);
                ((NumericUpDown)tab.Controls.Find("nudTowerId", true).Single()).Value = 703;
                ((Button)tab.Controls.Find("btFindTower", true).Single()).PerformClick();
                run.Wait();
                Assert.Same(bob, ((MapForm)tab.FindForm()).AccountsComboBox.SelectedItem);
                Assert.Equal(703, tab.ObjectId);
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void OwnUnitsOnlyLeavesOtherUsersUnitsOut()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                SelectOwnLocation(run, tab, 503);
                ((CheckBox)tab.Controls.Find("cbOwnUnitsOnly", true).Single()).Checked = true;
                run.Wait();
                run.Wait();
                Assert.Equal(new long[] { 8001, 8002 }, tab.TroopsData.Select(u => u.Id));
                tab.FindForm().Close();
            }
        }

        [Fact]
        public void AnotherAntigenThanAlphaSpendsAntigenEnergyInsteadOfMutating()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run);
                SelectOwnLocation(run, tab, 503);
                tab.MutateToInfantry = Manager.Common.Enums.UnitAntigen.Beta;
                Mutate(run, tab);
                Assert.Equal(40, (double)run.Server.World["towers"]["units"].Single(u => (long)u["i"] == 8001)["cn"]);
                Assert.Equal(2, tab.MutationHistoryData.Count);
                Assert.False(tab.IsExecuting);
                tab.FindForm().Close();
            }
        }
    }
}