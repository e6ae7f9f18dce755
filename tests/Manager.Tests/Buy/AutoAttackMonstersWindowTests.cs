using System.Linq;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Entity.Generals.Enums;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Services.Settings;
using Manager.View.General;
using Xunit;

namespace Manager.Tests.Buy
{
    [Collection("Program")]
    public class AutoAttackMonstersWindowTests
    {
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static ListViewItem Item(Form form, string name) =>
            Find<Control>(form, "accountsChooser").Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => i.Text == name);

        [Fact]
        public void TheGeneralsAndBoostCommandsAreRegisteredAtTheStart()
        {
            using (new ProgramRun(null))
            {
                var facade = MainApplication.FacadeInstance();
                Assert.All(new[] { CommandList.AUTO_ATTACK_MONSTERS, CommandList.AUTO_BUY_BOOST, CommandList.GENERAL_TOWER_ATTACK_CONTROL },
                    name => Assert.True(facade.HasCommand(name), name));
            }
        }

        [Fact]
        public void SaveKeepsTheSettingsInTheCheckedAccountsAndTheSelectedAccountShowsThem()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Skills.SkillsWindowTests.OpenSignedIn<AutoAttackMonstersSettingsForm>(run, "miAutoAttackMonsters");
                Assert.Equal("Использовать Oblivion scroll", Find<CheckBox>(form, "checkUseGeneralDropScroll").Text);
                Assert.Equal("Воскрешать генерала за Revival stone [Не Аккаунт]", Find<CheckBox>(form, "checkUnfreezeGeneralByBlackMarket").Text);
                Assert.True(Find<CheckBox>(form, "checkAutoImproveAllianceTower").Enabled);

                Find<CheckBox>(form, "checkAutoAttackMostersEnable").Checked = true;
                Find<NumericUpDown>(form, "nudAutoAttackMonstersPeriodSeconds").Value = 300;
                Find<CheckBox>(form, "checkRarity5").Checked = false;
                Find<CheckBox>(form, "checkRarity3").Checked = true;
                Find<CheckBox>(form, "checkUnfreezeGeneralByTopazes").Checked = true;
                Find<NumericUpDown>(form, "nudUnfreezeGeneralMaxUnfreezePrice").Value = 50;
                Find<CheckBox>(form, "checkBoxRestoreEnergy").Checked = true;
                Find<CheckBox>(form, "checkBoxRefillEnergy").Checked = true;
                // A click on the active-generals box lands in its group, not on the Save button.
                var activeGenerals = Find<CheckBox>(form, "checkAutoAttackMostersUserActiveGenerals");
                var panel = activeGenerals.Parent.Parent;
                Assert.Same(activeGenerals.Parent, panel.GetChildAtPoint(panel.PointToClient(activeGenerals.PointToScreen(new System.Drawing.Point(activeGenerals.Width / 2, activeGenerals.Height / 2)))));
                Item(form, "Alice").Checked = true;
                Item(form, "Bob").Checked = true;
                Find<Button>(form, "btnSave").PerformClick();

                var accounts = run.Form.GridSource.Cast<AccountItem>().ToList();
                Assert.Null(accounts[2].AutoAttackMonstersSettings);
                var saved = DependencyResolver.Resolve<ISettingsService>().LoadAccounts("vk").Single(a => a.Login == "bob").AutoAttackMonstersSettings;
                Assert.Equal(300, saved.AutoAttackMonstersPeriodSeconds);
                Assert.Equal(GeneralRarityEnum.Epic1, saved.AutoRaiseGeneralMaxRarity);
                Assert.Equal(50, saved.AutoUnfreezeGeneralMaxUnfreezePrice);
                Assert.True(saved.AutoRefillEnergyEnable);

                Item(form, "carol").Selected = true;
                Assert.False(form.AutoAttackMonstersEnable);
                Assert.Equal(60, form.AutoAttackMonstersPeriodSeconds);
                Assert.False(Find<CheckBox>(form, "checkAutoImproveAllianceTower").Enabled);

                Item(form, "Bob").Selected = true;
                Assert.True(form.AutoAttackMonstersEnable);
                Assert.Equal(300, form.AutoAttackMonstersPeriodSeconds);
                Assert.True(form.AutoUnfreezeGeneralUsingTopazesEnable);
                Assert.True(Find<NumericUpDown>(form, "nudUnfreezeGeneralMaxUnfreezePrice").Enabled);
                // Carol's Legend1 was shown in between: bob's Epic1 leaves just its box checked.
                Assert.Equal(new[] { "Третий раритет" }, Enumerable.Range(1, 5).Select(i => Find<CheckBox>(form, "checkRarity" + i)).Where(b => b.Checked).Select(b => b.Text));
                Assert.Equal(GeneralRarityEnum.Epic1, form.AutoRaiseGeneralMaxRarity);
                form.Close();
            }
        }
    }
}
