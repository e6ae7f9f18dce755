using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Map;
using Xunit;

namespace Manager.Tests.Map
{
    [Collection("Program")]
    public class MapTabTowersTests
    {
        /// <summary>Signs alice in, opens the map window on its towers tab and centres it on alice's position.</summary>
        private static MapTabTowers OpenTowers(ProgramRun run, out AccountItem alice)
        {
            alice = run.Form.GridSource.Cast<AccountItem>().Single(a => a.Login == "alice");
            run.Wait(run.Mediator.SignIn(new[] { alice }).ToArray());
            var windows = (ToolStripMenuItem)run.Form.Controls.OfType<MenuStrip>().Single().Items[1];
            windows.DropDownItems["miMap"].PerformClick();
            run.Wait();
            var form = Application.OpenForms.OfType<MapForm>().Single();
            var tabs = (TabControl)form.Controls.Find("tabControl", true).Single();
            tabs.SelectedTab = tabs.TabPages["tabPageTowers"];
            run.Wait();
            var tab = form.MapTabTowersTab;
            Open(tab.TowerContextMenu);
            run.Wait();
            return tab;
        }

        private static void Open(ToolStripDropDown menu)
        {
            typeof(ToolStripDropDown).GetMethod("OnOpening", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(menu, new object[] { new CancelEventArgs() });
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
                var tab = OpenTowers(run, out _);
                Assert.Equal(new[] { 90, 110, 90, 110 }, new[] { tab.XFrom, tab.XTo, tab.YFrom, tab.YTo });
                Assert.Equal(new[] { 701, 702, 703 }, tab.Data.Select(t => t.ObjectId));
                var own = tab.Data[0];
                Assert.Equal(new object[] { "Alice", "Plains", true, "Yes", 1200.4 }, new object[] { own.Owner, own.Type, own.IsOwnTower, own.IsCapital, own.Population });
                Assert.Equal(new object[] { "Bob", false, "No" }, new object[] { tab.Data[1].Owner, tab.Data[1].IsOwnTower, tab.Data[1].IsCapital });

                run.Server.World["towers"]["list"][1]["l"] = 6;
                ((Form)tab.FindForm()).Controls.OfType<ToolStrip>().Select(s => s.Items["tsbUpdate"]).Single(i => i != null).PerformClick();
                run.Wait();
                Assert.Equal(6, tab.Data[1].Level);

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
        public void OccupyAndReinforceSendTheAccountsTroopsToTheSelectedTower()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenTowers(run, out var alice);
                tab.MapGrid.ClearSelection();
                tab.MapGrid.Rows[1].Selected = true;
                tab.TowerContextMenu.Items["miTowerOccupy"].PerformClick();
                run.Wait();
                Assert.Contains(alice.Units, u => u.TargetUserID == 702 && u.TroopsPayload.Order == TroopsOrderId.Occupation);
                Assert.False(tab.IsExecuting);
                tab.FindForm().Close();
            }
        }
    }
}
