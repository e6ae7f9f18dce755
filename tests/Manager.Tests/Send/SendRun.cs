using System.Linq;
using GameServer;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Accounts;
using Newtonsoft.Json.Linq;

namespace Manager.Tests.Send
{
    /// <summary>
    /// The program with alice and bob signed in to the stand-in, alice selected.
    /// </summary>
    public sealed class SendRun : System.IDisposable
    {
        public SendRun()
        {
            Run = new ProgramRun(ProgramRun.SampleAccounts);
            Alice = Account("alice");
            Bob = Account("bob");
            Run.Wait(Run.Mediator.SignIn(new[] { Alice, Bob }).ToArray());
            DependencyResolver.Resolve<IAccountsService>().SelectedAccount = Alice;
        }

        public ProgramRun Run { get; }

        public AccountItem Alice { get; }

        public AccountItem Bob { get; }

        public GameServerHost Server => Run.Server;

        public AccountItem Account(string login) => Run.Account(login);

        public JObject Game(string login) => Run.Game(login);

        /// <summary>Closes the windows that the test left open, then the program.</summary>
        public void Dispose()
        {
            foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != Run.Form).ToList())
                form.Close();
            Run.Dispose();
        }
    }
}
