using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Settings;
using Manager.View.Buy;
using Manager.View.CustomControls;
using Xunit;

namespace Manager.Tests.Buy
{
    [Collection("Program")]
    public class AutoBuyTroopsWindowTests
    {
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

        private static SelectTroopsTypeCountControl[] Rows(Form form, string panel) =>
            Find<FlowLayoutPanel>(form, panel).Controls.OfType<SelectTroopsTypeCountControl>().ToArray();

        private static void Fill(SelectTroopsTypeCountControl row, string type, int count, int repeat)
        {
            var controls = row.Controls;
            if (type != null)
            {
                var types = controls.OfType<ComboBox>().Single();
                types.SelectedItem = types.Items.Cast<TroopsVO>().Single(t => t.Name == type);
            }
            controls.OfType<NumericUpDown>().First().Value = count;
            controls.OfType<NumericUpDown>().Last().Value = repeat;
        }

        /// <summary>Presses the button and returns the text of the message box it shows, if any.</summary>
        private static string Press(Form form, string button)
        {
            string message = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null)
                    return;
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            Find<Button>(form, button).PerformClick();
            timer.Dispose();
            return message;
        }

        [Fact]
        public void RowsAreKeptForEveryAccountAndShowAgainOnReopening()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Skills.SkillsWindowTests.OpenSignedIn<AutoBuyTroopsForm>(run, "miAutoBuyTroops");
                var alice = ((IAutoBuyTroopsForm)form).SelectedAccount;
                Assert.Equal("alice", alice.Login);
                Assert.Equal(new[] { "1", "2", "3" }, ((IAutoBuyTroopsForm)form).TroopsTypes.Select(t => t.Name));

                Click(Find<PictureBox>(form, "btAddTroops"));
                Click(Find<PictureBox>(form, "btAddTroops"));
                Click(Find<PictureBox>(form, "btAddFutureTroops"));
                Fill(Rows(form, "pnlQueue")[0], "2", 500, 3);
                Fill(Rows(form, "pnlQueue")[1], "1", 7, 1);
                Fill(Rows(form, "pnlFutureTroopsQueue")[0], "Future trooper", 10, 1);
                Find<CheckBox>(form, "checkAutoBuyTroops").Checked = true;
                Find<CheckBox>(form, "checkSpecialUnitsEnabled").Checked = true;
                Find<Button>(Rows(form, "pnlQueue")[1], "btDelete").PerformClick();
                Click(Find<PictureBox>(form, "btAddTroops"));
                Fill(Rows(form, "pnlQueue")[1], "3", 99999, 2);
                Assert.Null(Press(form, "btSaveForAll"));
                form.Close();

                var bob = run.Account("bob");
                var expected = new[] { "099991" + "00500", "099991" + "00500", "099991" + "00500", "099992" + "99999", "099992" + "99999" };
                Assert.Equal(expected, alice.AutoBuyTroopsQueue);
                Assert.Equal(expected, bob.AutoBuyTroopsQueue);
                Assert.Equal(new[] { "099995" + "00010" }, bob.AutoBuyTroopsFutureQueue);
                Assert.True(bob.AutoBuyTroopsEnable);
                Assert.True(bob.AutoBuySpecialUnitsTroopsEnabled);
                var saved = DependencyResolver.Resolve<ISettingsService>().LoadAccounts("vk").Single(a => a.Login == "bob");
                Assert.Equal(expected, saved.AutoBuyTroopsQueue);

                form = Skills.SkillsWindowTests.Open<AutoBuyTroopsForm>(run, "miAutoBuyTroops");
                ((IAutoBuyTroopsForm)form).SelectedAccount = bob;
                var rows = Rows(form, "pnlQueue");
                Assert.Equal(new[] { "2:500x3", "3:99999x2" }, rows.Select(r => r.Item.TroopsType + ":" + r.Item.Count + "x" + r.Item.RepeatTimes));
                Assert.Equal("2", rows[0].Controls.OfType<ComboBox>().Single().Text);
                Assert.Equal("Future trooper", Rows(form, "pnlFutureTroopsQueue").Single().Controls.OfType<ComboBox>().Single().Text);
                Assert.True(Find<CheckBox>(form, "checkAutoBuyTroops").Checked);
                Assert.True(Find<CheckBox>(form, "checkSpecialUnitsEnabled").Checked);
                form.Close();
            }
        }

        [Fact]
        public void AWrongRowIsShownAndNothingIsSavedOkSavesTheSelectedAccountOnly()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Skills.SkillsWindowTests.OpenSignedIn<AutoBuyTroopsForm>(run, "miAutoBuyTroops");
                var accounts = run.Form.GridSource.Cast<AccountItem>().ToList();
                Click(Find<PictureBox>(form, "btAddTroops"));
                Click(Find<PictureBox>(form, "btAddTroops"));
                Fill(Rows(form, "pnlQueue")[0], "1", 5, 1);

                Assert.Equal("Не выбран тип войск", Press(form, "btSaveForAll"));
                var wrong = Rows(form, "pnlQueue")[1];
                Assert.Same(wrong, form.ActiveControl);
                Assert.Same(Find<ComboBox>(wrong, "cbTroopsType"), wrong.ActiveControl);
                Fill(Rows(form, "pnlQueue")[1], "1", 0, 1);
                Assert.Equal("Не указано количество войск", Press(form, "btOk"));
                Assert.All(accounts, a => Assert.Null(a.AutoBuyTroopsQueue));

                Fill(Rows(form, "pnlQueue")[1], "1", 6, 1);
                Assert.Null(Press(form, "btOk"));
                Assert.Equal(new[] { "099990" + "00005", "099990" + "00006" }, accounts[0].AutoBuyTroopsQueue);
                Assert.Null(accounts[1].AutoBuyTroopsQueue);

                // An item whose troop kind the tables do not hold is left out.
                accounts[2].AutoBuyTroopsQueue = new List<string> { "12345600042", "099990" + "00003" };
                ((IAutoBuyTroopsForm)form).SelectedAccount = accounts[2];
                Assert.Equal(new[] { "1:3x1" }, Rows(form, "pnlQueue").Select(r => r.Item.TroopsType + ":" + r.Item.Count + "x" + r.Item.RepeatTimes));
                form.Close();
            }
        }
    }
}
