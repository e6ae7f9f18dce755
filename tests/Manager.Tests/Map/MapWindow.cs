using System.Linq;
using System.Windows.Forms;
using Manager.Model.Entity;
using Manager.View.Map;

namespace Manager.Tests.Map
{
    /// <summary>The map window as the tests open it.</summary>
    internal static class MapWindow
    {
        /// <summary>
        /// Signs the accounts of those logins in, opens the map window from the main menu and
        /// shows the tab page of that name (none: the window's first tab).
        /// </summary>
        public static MapForm Open(ProgramRun run, string tabPage, params string[] logins)
        {
            var accounts = run.Form.GridSource.Cast<AccountItem>().Where(a => logins.Contains(a.Login)).ToArray();
            run.Wait(run.Mediator.SignIn(accounts).ToArray());
            var form = Skills.SkillsWindowTests.Open<MapForm>(run, "miMap");
            if (tabPage != null)
            {
                var tabs = (TabControl)form.Controls.Find("tabControl", true).Single();
                tabs.SelectedTab = tabs.TabPages[tabPage];
            }
            run.Wait();
            return form;
        }

        /// <summary>The item of that name on the window's tool strips.</summary>
        public static ToolStripItem Tool(Form form, string name) =>
            form.Controls.OfType<ToolStrip>().Select(s => s.Items[name]).Single(i => i != null);
    }
}
