using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Manager.Model.Entity;
using Manager.Model.Entity.Drawings;
using Manager.Model.Proxy;
using Manager.View.Drawing;
using Xunit;

namespace Manager.Tests.Skills
{
    [Collection("Program")]
    public class TechnologiesWindowTests
    {
        /// <summary>Signs alice and bob in and opens the technologies window from the main window's menu.</summary>
        private static TechnologiesForm Open(ProgramRun run) => SkillsWindowTests.OpenSignedIn<TechnologiesForm>(run, "miTechnologies");

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static string[] Rows(Form form, string grid, params string[] columns) =>
            Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();

        private static void Select(TechnologiesForm form, string login) =>
            Find<ListBox>(form, "lbAccounts").SelectedItem = Find<ListBox>(form, "lbAccounts").Items.Cast<AccountItem>().Single(a => a.Login == login);

        /// <summary>Makes the row with that text in the first column the grid's current row.</summary>
        private static void SelectRow(TechnologiesForm form, string grid, string column, string text)
        {
            var view = Find<DataGridView>(form, grid);
            view.CurrentCell = view.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == text).Cells[column];
        }

        private static void Press(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Presses the button and answers the message box it opens; returns the box's title and text.</summary>
        private static string Answer(Form form, string button, string answer)
        {
            string seen = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.StartsWith("Researching"));
                    if (box == null)
                        return;
                    timer.Stop();
                    var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box);
                    seen = box.Text + ": " + text;
                    box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick();
                };
                timer.Start();
                Press(form, button);
            }
            return seen;
        }

        [Fact]
        public void ListsTheAccountsAndShowsTheSelectedAccountsTechnologiesDrawingsAndResearch()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                run.Account("carol").SitterMode = true;
                var form = Open(run);

                Assert.Equal(new[] { "alice", "bob" }, Find<ListBox>(form, "lbAccounts").Items.Cast<AccountItem>().Select(a => a.Login));
                // The window opens with the static technologies; the selected account's levels show once one is chosen.
                Assert.Equal(new[] { "1050 0 0", "Armour 0 3", "Engines 0 2", "Logistics 0 1" }, Rows(form, "dgvTechnologies", "Name", "Level", "LevelsCount"));
                Assert.Equal(new[] { "Tank blueprint 2 / 1 / 0", "Radar blueprint 1 / 1" }, Rows(form, "dgvDrawings", "Drawing", "Parts"));
                Assert.Equal(new[] { "Engines 1 2100" }, Rows(form, "dgvResearch", "DrawingName", "Level").Select((r, i) => r + " " + ((DateTime)Find<DataGridView>(form, "dgvResearch").Rows[i].Cells["Ends"].Value).ToUniversalTime().Year));

                Select(form, "bob");
                Assert.Equal(new[] { "1050 0", "Armour 0", "Engines 0", "Logistics 1" }, Rows(form, "dgvTechnologies", "Name", "Level"));
                Assert.Equal(new[] { "Tank blueprint 0 / 0 / 1" }, Rows(form, "dgvDrawings", "Drawing", "Parts"));
                Assert.Empty(Rows(form, "dgvResearch", "DrawingName"));
                Assert.Same(run.Account("bob"), ProxyProvider.Instance.AccountProxy.CurrentAccount);
                Select(form, "alice");
                Assert.Equal(new[] { "1050 0", "Armour 2", "Engines 1", "Logistics 0" }, Rows(form, "dgvTechnologies", "Name", "Level"));
                form.Close();
            }
        }

        [Fact]
        public void ExcludeAddsTheSelectedTechnologyToTheAccountsListAndRemoveTakesItOffTheEntrysAccount()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Open(run);
                Select(form, "bob");
                SelectRow(form, "dgvTechnologies", "Name", "Engines");
                Press(form, "btExclude");

                Assert.Equal(new[] { "Bob Engines" }, Rows(form, "dgvExclude", "Account", "DrawingName"));
                Assert.Equal(new[] { 1052 }, run.Account("bob").TechnologyExcludeList);
                Assert.Contains("technologyExclude\":[1052]", File.ReadAllText(run.AccountsPath));

                // The list shows every account's entries: bob's goes while alice is selected.
                Select(form, "alice");
                SelectRow(form, "dgvExclude", "DrawingName", "Engines");
                Press(form, "btRemoveExclude");
                Assert.Empty(Rows(form, "dgvExclude", "Account"));
                Assert.Empty(run.Account("bob").TechnologyExcludeList);
                form.Close();
            }
        }

        [Fact]
        public void SaveQueuesTheNextTechnologyAfterTheRunningResearchForTheSelectedOrAllAccounts()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Open(run);
                var alice = run.Account("alice");
                var bob = run.Account("bob");
                // Alice researches Engines until 2100; Armour is her next technology not at its last level.
                Press(form, "btSave");
                var wait = alice.TechnologyAutoUpdateQueue.Single();
                Assert.Equal(1051, wait.Value);
                Assert.True(int.Parse(wait.Key.Split('|')[0]) > 20000);
                Assert.Null(bob.TechnologyAutoUpdateQueue);
                Assert.Contains(ProxyProvider.Instance.TechnologyAutoUpdateProxy.Infrastructures, i => i.WorldId == alice.WorldId);

                // With no account selected every account is queued; bob's excluded Armour is passed over.
                bob.TechnologyExcludeList.Add(1051);
                Find<ListBox>(form, "lbAccounts").SelectedIndex = -1;
                Press(form, "btSave");
                Assert.Equal(new[] { "00|00|00", "1052" }, new[] { bob.TechnologyAutoUpdateQueue.Single().Key, bob.TechnologyAutoUpdateQueue.Single().Value.ToString() });
                Assert.Contains("technologyQueue", File.ReadAllText(run.AccountsPath));
                form.Close();
            }
        }

        [Fact]
        public void TheTimedRefreshRereadsTheTechnologiesAndDrawingsFromTheGameServer()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Open(run);
                var mediator = MainApplication.FacadeInstance().RetrieveMediator(TechnologiesMediator.NAME);
                var timer = (System.Timers.Timer)mediator.GetType().GetField("delayedRefreshTimer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(mediator);
                // One refresh, soon, so that none is still asking the server when the test ends.
                timer.Interval = 200;
                timer.AutoReset = false;
                // On the server alice's Engines research ends at level 2 and she gets the last Tank blueprint part.
                var alice = run.Game("alice");
                alice["te"][1]["c"] = new Newtonsoft.Json.Linq.JObject { ["l"] = 2 };
                alice["dr"]["d"][0]["d"]["p"][2] = 1;

                // Bob signing in again tells that technologies changed, which starts the refresh timer.
                run.Wait(run.Mediator.SignIn(new[] { run.Account("bob") }).ToArray());
                var until = DateTime.Now.AddSeconds(20);
                while (Rows(form, "dgvDrawings", "Drawing", "Parts")[0] != "Tank blueprint 2 / 1 / 1" && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Application.DoEvents();

                Assert.Equal("Engines 2", Rows(form, "dgvTechnologies", "Name", "Level")[2]);
                Assert.Equal("Tank blueprint 2 / 1 / 1", Rows(form, "dgvDrawings", "Drawing", "Parts")[0]);
                Assert.Empty(run.Account("alice").Technologies.Where(t => t.ConstructionInfo.ConstructionFinishTime > 0));

                // A refused re-read keeps what the account had and tells why.
                var account = run.Account("alice");
                account.SID = "expired";
                SelectRow(form, "dgvTechnologies", "Name", "Armour");
                Press(form, "btExclude");
                Assert.Contains("not signed in", account.StatusText);
                Assert.Equal("Engines 2", Rows(form, "dgvTechnologies", "Name", "Level")[2]);
                form.Close();
            }
        }

        [Fact]
        public void ResearchMakesSureTheAccountsWorldHasAnAutoUpdateEntry()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Open(run);
                var infrastructures = ProxyProvider.Instance.TechnologyAutoUpdateProxy.Infrastructures;
                infrastructures.Clear();
                SelectRow(form, "dgvTechnologies", "Name", "Armour");
                Press(form, "btResearch");
                Press(form, "btResearch");
                Assert.Equal(new[] { run.Account("alice").WorldId }, infrastructures.Select(i => i.WorldId));
                form.Close();
            }
        }

        [Fact]
        public void BuyBoostAsksAndOnYesSpendsTwentyFiveCreditsForTheBonusOfTheLargestResource()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Open(run);
                var alice = run.Account("alice");
                SelectRow(form, "dgvTechnologies", "Name", "Engines");

                // No leaves the credits and the bonus as they are.
                Assert.Equal("Researching Engines: Alice: buy the shared resources boost for 25 credits? Credits: 100", Answer(form, "btBuyBoost", "No"));
                Assert.Equal(100, alice.Credits);

                // Alice is a collector on a planet with money her largest resource: metal and crystal grow.
                Answer(form, "btBuyBoost", "Yes");
                Assert.Equal(75, alice.Credits);
                Assert.Equal(new[] { 0.25, 0.15, 0 }, new[] { alice.TechnologyBonuses[1052].Metal, alice.TechnologyBonuses[1052].Crystal, alice.TechnologyBonuses[1052].Deuterium });
                Assert.Equal("metal 0.25, crystal 0.15, deuterium 0", Rows(form, "dgvResearch", "Bonus").Single());

                // Bob, no collector, on a moon, with uranium his largest resource: deuterium grows.
                Select(form, "bob");
                var bob = run.Account("bob");
                bob.Resources.Uranium = 99999;
                SelectRow(form, "dgvTechnologies", "Name", "Logistics");
                Assert.Contains("Bob: buy the uranium boost for 25 credits? Credits: 30", Answer(form, "btBuyBoost", "Yes"));
                Assert.Equal(5, bob.Credits);
                Assert.Equal(0.1, bob.TechnologyBonuses[1053].Deuterium);
                Assert.Equal(0, bob.TechnologyBonuses[1053].Metal);
                form.Close();
            }
        }

        [Fact]
        public void SendDrawingOpensTheSendDrawingDialogWithTheDrawingAndItsNumber()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Open(run);
                SelectRow(form, "dgvDrawings", "Drawing", "Radar blueprint");
                Press(form, "btSendDrawing");
                var dialog = Application.OpenForms.OfType<SendDrawingForm>().Last();
                Assert.Contains(dialog.Controls.Cast<Control>(), c => c.Text == "Radar blueprint");
                Assert.Contains(dialog.Controls.Cast<Control>(), c => c.Text == "of 2");
                Assert.Same(run.Account("alice"), ProxyProvider.Instance.AccountProxy.CurrentAccount);
                dialog.Close();
                form.Close();
            }
        }
    }
}
