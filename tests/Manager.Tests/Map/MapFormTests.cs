using System;
using System.Linq;
using System.Windows.Forms;
using Manager.Model.Entity;
using Manager.Model.Entity.Filters;
using Manager.Model.Entity.Filters.Fields;
using Manager.View.Map;
using Manager.View.Map.Filters;
using Xunit;

namespace Manager.Tests.Map
{
    [Collection("Program")]
    public class MapFormTests
    {
        /// <summary>Signs alice and bob in and opens the map window from the main menu.</summary>
        private static MapForm OpenMap(ProgramRun run)
        {
            return MapWindow.Open(run, null, "alice", "bob");
        }

        private static T Find<T>(Form form, string name) where T : Control =>
            (T)form.Controls.Find(name, true).Single();

        private static string[] Rows(Form form) =>
            Find<DataGridView>(form, "MapTabSectorsGrid").Rows.Cast<DataGridViewRow>()
                .Select(r => ((SectorVO)r.DataBoundItem).Name).ToArray();

        [Fact]
        public void TheMapShowsTheChosenAccountsResourcesAndTheSectorsAroundIt()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenMap(run);
                var accounts = Find<ComboBox>(form, "cmbAccounts");
                Assert.Equal(new[] { "Alice", "Bob" }, accounts.Items.Cast<AccountItem>().Select(a => a.ToString()));
                accounts.SelectedIndex = 1;
                run.Wait();
                Assert.Contains(": 4000 ", Find<Control>(form, "labelResources").Text);

                MapWindow.Tool(form, "tsbUpdate").PerformClick();
                Assert.Equal(new[] { "Bravo", "Alpha", "Delta", "Cobalt", "Foxtrot" }, Rows(form));
                var sectors = ((MapTabSectors)Find<Control>(form, "mapSectors")).Sectors;
                Assert.Equal(9, sectors.Single(s => s.Name == "Alpha").Distance);
                Assert.Equal("5", ((StatusStrip)Find<Control>(form, "statusStrip1")).Items["txtSectorsCount"].Text);
                form.Close();
            }
        }

        [Fact]
        public void TheSavedFilterOfTheAccountSelectsTheSectors()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenMap(run);
                var filter = new MapFilterGroup { Logic = MapFilterGroupLogic.Or };
                filter.Items.Add(new MapFilterItem { Type = new MapFilterItemFieldLevel(), Comparator = new MapFilterItemLogicMore(), Value = { Expression = "11" } });
                var group = new MapFilterGroup();
                group.Items.Add(new MapFilterItem { Type = new MapFilterItemFieldMarks(), Comparator = new MapFilterItemLogicContains(), Value = { Expression = "FARM" } });
                group.Items.Add(new MapFilterItem { Type = new MapFilterItemFieldLastUpdate(), Comparator = new MapFilterItemLogicSet() });
                filter.Items.Add(group);
                run.Account("alice").MapSectorsFilter = filter.ToString();

                MapWindow.Tool(form, "tsbUpdate").PerformClick();
                Assert.Equal(new[] { "Alpha", "Bravo", "Delta" }, Rows(form));
                Assert.Equal("3", ((StatusStrip)Find<Control>(form, "statusStrip1")).Items["txtSelectedSectorsCount"].Text);
                form.Close();
            }
        }

        [Fact]
        public void TheFilterEditorAddsAndDeletesConditionsAndGroupsAndOkSavesTheFilter()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenMap(run);
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var editor = Application.OpenForms.OfType<MapEditFilterForm>().SingleOrDefault();
                    if (editor == null)
                        return;
                    timer.Stop();
                    Func<MapFilterUserControl[]> rows = () => editor.Controls.Find("pnlBox", true).Single().Controls.Cast<MapFilterUserControl>().ToArray();
                    Action<Control, string> menu = (row, text) => row.Controls[0].ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
                    Assert.Equal(2, rows().Length);
                    menu(rows()[0], "+ группа");
                    menu(rows()[2], "+ условие");
                    menu(rows()[2], "или");
                    Assert.Equal(4, rows().Length);
                    var condition = rows()[3];
                    var fields = condition.Controls[0].Controls.OfType<ComboBox>().First();
                    fields.SelectedItem = fields.Items.Cast<object>().Single(f => f is MapFilterItemFieldLevel);
                    condition.Controls[0].Controls.OfType<TextBox>().Single().Text = "10";
                    rows()[1].Controls[0].Controls.OfType<Button>().Single(b => b.Text == "x").PerformClick();
                    Assert.Equal(3, rows().Length);
                    editor.Controls.OfType<Button>().Single(b => b.Text == "Ok").PerformClick();
                };
                timer.Start();
                MapWindow.Tool(form, "tsbAddFilter").PerformClick();

                var saved = MapFilterGroup.FromXmlString(run.Account("alice").MapSectorsFilter);
                var inner = (MapFilterGroup)saved.Items.Single();
                Assert.Equal(MapFilterGroupLogicEnum.OR, inner.Logic.Enum);
                var item = inner.Items.Single();
                Assert.IsType<MapFilterItemFieldLevel>(item.Type);
                Assert.IsType<MapFilterItemLogicMore>(item.Comparator);
                Assert.Equal("10", item.Value.Expression);
                form.Close();
            }
        }

        [Fact]
        public void TheAutoScanDialogOffersTheSectorsMarksAndOkReturnsTheChoice()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenMap(run);
                MapWindow.Tool(form, "tsbUpdate").PerformClick();
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<Manager.View.Attacks.AutoScanQuestionForm>().SingleOrDefault();
                    if (dialog == null)
                        return;
                    timer.Stop();
                    var marks = Find<CheckedListBox>(dialog, "clbSelectedMarks");
                    Assert.Equal(new[] { "farm", "scout" }, marks.Items.Cast<MarkEntity>().Select(m => m.Name));
                    Find<RadioButton>(dialog, "rbMarksSelected").Checked = true;
                    marks.SetItemChecked(1, true);
                    dialog.ReconDronsCount = 5;
                    dialog.PauseSec = 60;
                    dialog.UseBunkerTroops = true;
                    dialog.Troops[0].Count = 3;
                    Find<Button>(dialog, "btScan").PerformClick();
                };
                timer.Start();
                MapWindow.Tool(form, "tsbAutoScanQuestion").PerformClick();

                var choice = ((MapFormMediator)PureMVC.Patterns.Facade.Facade.Instance.RetrieveMediator(MapFormMediator.NAME)).AutoScan;
                Assert.True(choice.SourceMap && choice.MarksSelected && choice.UseBunkerTroops);
                Assert.Equal("scout", choice.SelectedMarks.Single().Name);
                Assert.Equal(new[] { 5, 60 }, new[] { choice.ReconDronsCount, choice.PauseSec });
                Assert.Equal(3, choice.SelectedTroops.Single().Count);
                Assert.True(((ToolStripButton)MapWindow.Tool(form, "tsbAutoScanQuestion")).Checked);
                form.Close();
            }
        }

        /// <summary>Answers the next file dialog with the path (Mono's dialog is a form of its own).</summary>
        private static void AnswerFileDialog(string path)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog"));
                if (dialog == null)
                    return;
                timer.Stop();
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*")).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void AFilterSavedToAFlt2FileOpensAgain()
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".flt2");
            using (var run = new ProgramRun(null))
            {
                var filter = new MapFilterGroup();
                filter.Items.Add(new MapFilterItem { Type = new MapFilterItemFieldLevel(), Comparator = new MapFilterItemLogicMore(), Value = { Expression = "11" } });
                using (var editor = new MapEditFilterForm { Filter = filter })
                {
                    editor.Show();
                    AnswerFileDialog(path);
                    editor.Controls.OfType<ToolStrip>().Single().Items[1].PerformClick();
                }
                Assert.Contains("11", Manager.Compression.ZipDecompress.CUnZip(System.Convert.FromBase64String(System.IO.File.ReadAllText(path))));
                using (var editor = new MapEditFilterForm { Filter = new MapFilterGroup() })
                {
                    editor.Show();
                    AnswerFileDialog(path);
                    editor.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                    editor.Controls.OfType<Button>().Single(b => b.Text == "Ok").PerformClick();
                    Assert.Equal(filter.ToString(), editor.Filter.ToString());
                }
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void OkOnAnEmptyFilterLeavesOneBlankCondition()
        {
            using (var run = new ProgramRun(null))
            using (var editor = new MapEditFilterForm())
            {
                editor.Filter = new MapFilterGroup();
                editor.Show();
                editor.Controls.OfType<Button>().Single(b => b.Text == "Ok").PerformClick();
                var blank = editor.Filter.Items.Single();
                Assert.True(blank.Check(new SectorVO { Title = "any" }));
            }
        }

        [Fact]
        public void EachRowOfTheFilterEditorHasAPlaceOfItsOwnWithinTheScrolledPanel()
        {
            var filter = new MapFilterGroup();
            filter.Items.Add(new MapFilterGroup());
            for (var i = 0; i < 14; i++)
                filter.Items.Add(new MapFilterItem());
            using (var run = new ProgramRun(null))
            using (var editor = new MapEditFilterForm { Filter = filter })
            {
                editor.Show();
                Application.DoEvents();
                var box = editor.Controls.Find("pnlBox", true).Single();
                var rows = box.Controls.Cast<Control>().ToList();
                Assert.Equal(rows.Count, rows.Select(r => r.Location).Distinct().Count());
                Assert.True(rows.Max(r => r.Bottom) <= box.Height, "the last row ends at " + rows.Max(r => r.Bottom) + ", the panel at " + box.Height);
            }
        }

        [Fact]
        public void TheSaveHistorySwitchIsSavedThroughTheAccountService()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenMap(run);
                var label = ((StatusStrip)Find<Control>(form, "statusStrip1")).Items["txtSaveHistory"];
                Assert.Equal("OFF", label.Text);
                label.PerformClick();
                Assert.Equal("ON", label.Text);
                Assert.True(Manager.Model.Services.MainService.Instance.AccountService.SaveHistory);
                label.PerformClick();
                Assert.Equal("OFF", label.Text);
                form.Close();
            }
        }

        [Fact]
        public void CopyPutsTheSelectedOrAllRowsOfTheActiveTabOnTheClipboard()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenMap(run);
                MapWindow.Tool(form, "tsbUpdate").PerformClick();
                var grid = Find<DataGridView>(form, "MapTabSectorsGrid");
                grid.ClearSelection();
                grid.Rows[2].Selected = true;
                MapWindow.Tool(form, "tsbCopySelected").PerformClick();
                var lines = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal(2, lines.Length);
                Assert.StartsWith("Name\t", lines[0]);
                Assert.StartsWith("Cobalt\t", lines[1]);
                MapWindow.Tool(form, "tsbCopyAll").PerformClick();
                Assert.Equal(6, Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None).Length);
                form.Close();
            }
        }
    }
}
