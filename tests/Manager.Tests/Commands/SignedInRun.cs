using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Model.Entity;
using PureMVC.Interfaces;
using PureMVC.Patterns.Mediator;

namespace Manager.Tests.Commands
{
    /// <summary>
    /// The program started against the game server stand-in with alice and bob signed in; sends
    /// notifications through its facade, records the ones it is told to hear, and waits for what
    /// the commands do in the background.
    /// </summary>
    public sealed class SignedInRun : IDisposable
    {
        private readonly NotificationRecorder _recorder;

        public SignedInRun(params string[] heard)
        {
            Run = new ProgramRun(ProgramRun.SampleAccounts);
            Until(() => Run.Form.GridSource.Count > 0);
            Alice = Account("alice");
            Bob = Account("bob");
            Run.Wait(Run.Mediator.SignIn(new[] { Alice, Bob }).ToArray());
            _recorder = new NotificationRecorder(heard);
        }

        public ProgramRun Run { get; }

        public AccountItem Alice { get; }

        public AccountItem Bob { get; }

        public List<INotification> Heard => _recorder.Heard;

        public AccountItem Account(string login) => Run.Account(login);

        public void Send(string name, object body) =>
            MainApplication.FacadeInstance().SendNotification(name, body);

        /// <summary>Waits (up to 10 s) until the condition holds, and then a little more.</summary>
        public void Until(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < until)
                Run.Wait();
            Run.Wait();
        }

        public void Dispose() => Run.Dispose();

        /// <summary>Clicks the main window's menu item of that name.</summary>
        public static void Click(System.Windows.Forms.Form form, string item) =>
            form.MainMenuStrip.Items.OfType<System.Windows.Forms.ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<System.Windows.Forms.ToolStripMenuItem>())
                .Single(m => m.Name == item).PerformClick();
    }

    /// <summary>Registers itself with the facade and keeps the notifications it is told to hear.</summary>
    public sealed class NotificationRecorder : Mediator
    {
        private readonly string[] _names;

        public NotificationRecorder(params string[] names) : base("TestRecorder" + Guid.NewGuid())
        {
            _names = names;
            MainApplication.FacadeInstance().RegisterMediator(this);
        }

        public List<INotification> Heard { get; } = new List<INotification>();

        public override IEnumerable<string> ListNotificationInterests => _names;

        public override void HandleNotification(INotification notification)
        {
            lock (Heard) Heard.Add(notification);
        }
    }
}
