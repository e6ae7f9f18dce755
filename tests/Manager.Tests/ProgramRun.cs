using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GameServer;
using Manager.Model.Entity;
using Manager.Services.Connection.GameServer;
using Manager.View;
using Newtonsoft.Json.Linq;

namespace Manager.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does (without its message loop) against a game server
    /// stand-in on a free loopback port, with the given accounts file beside the exe; closes both
    /// when disposed.
    /// </summary>
    public sealed class ProgramRun : IDisposable
    {
        public ProgramRun(string accountsJson, params string[] args)
        {
            // A program that starts has no static data; the sign-in loads the stand-in's, whatever other tests left.
            Manager.Entity.StaticDataManager.Data = null;
            Server = new GameServerHost(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")).Start();
            var settings = Program.Initialize();
            GameServerClient.BaseUrl = Server.Url;
            AccountsPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "gai_" + settings.SocialNetwork + ".dat");
            if (accountsJson == null)
                File.Delete(AccountsPath);
            else
                File.WriteAllText(AccountsPath, accountsJson);

            MainApplication.Instance().Start(args);
            Form = MainApplication.Instance().MainForm;
            Form.Show();
            Application.DoEvents();
        }

        public static string SampleAccounts =>
            File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.sample.json"));

        public GameServerHost Server { get; }

        /// <summary>The accounts file beside the exe, which the program loads and saves.</summary>
        public string AccountsPath { get; }

        public MainForm Form { get; }

        public MainFormMediator Mediator =>
            (MainFormMediator)MainApplication.FacadeInstance().RetrieveMediator(MainFormMediator.NAME);

        /// <summary>The account of that login in the main window's list.</summary>
        public AccountItem Account(string login) =>
            Form.GridSource.Cast<AccountItem>().Single(a => a.Login == login);

        /// <summary>The game data of the game server stand-in's user of that login.</summary>
        public JObject Game(string login) => (JObject)Server.Users.Single(u => (string)u["login"] == login)["user"]["g"];

        /// <summary>Waits for the tasks while the window handles its messages.</summary>
        public void Wait(params Task[] tasks)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (!tasks.All(t => t.IsCompleted) && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        public T Find<T>(string name) where T : Control =>
            (T)Form.Controls.Find(name, true).Single();

        public void Dispose()
        {
            Form.Close();
            Server.Dispose();
            File.Delete(AccountsPath);
        }
    }
}
