/*
 * Holds the application's facade and main window: Start creates the facade and the main window
 * (whose mediators register when it loads), starts asking the game server for its notices and
 * the schedule of jobs (both stop when the window closes), and sends the startup notification
 * with the command line's first argument.
 */
using System.Windows.Forms;
using Manager.Model.Entity.Configuration;
using Manager.Services.Connection.GameServer;
using Manager.Services.Tasks;
using Manager.View;
using PureMVC.Interfaces;

namespace Manager
{
    public class MainApplication
    {
        private static readonly MainApplication _instance = new MainApplication();

        private ApplicationFacade _facade;

        public static MainApplication Instance()
        {
            return _instance;
        }

        public static IFacade FacadeInstance()
        {
            return _instance._facade;
        }

        public MainForm MainForm { get; private set; }

        /// <summary>
        /// The app settings file's values, read at start.
        /// </summary>
        public AppSettings Settings { get; set; }

        public void Start(string[] args)
        {
            _facade = new ApplicationFacade();
            MainForm = new MainForm();
            GameServerEvents.Instance.Start();
            TaskManager.Instance.Initialize();
            TaskManager.Instance.Start();
            MainForm.FormClosed += (s, e) =>
            {
                GameServerEvents.Instance.Stop();
                TaskManager.Instance.Stop();
            };
            _facade.SendNotification(ApplicationFacade.STARTUP, args != null && args.Length > 0 ? args[0] : null);
        }

        public void Run(string[] args)
        {
            Start(args);
            Application.Run(MainForm);
        }
    }
}
