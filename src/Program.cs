/*
 * The program's start: registers the dependencies, reads the app settings file beside the exe
 * (which names the game and the social network) and makes that game Game.Instance, then starts
 * the application with its main window.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Model.Entity.Configuration;
using Manager.Model.Games;
using Manager.Services.Connection.GameServer;

namespace Manager
{
    public static class Program
    {
        public const string AppSettingsFileName = "appsettings.json";

        /// <summary>
        /// The troop tables are built once, before the start reads them.
        /// </summary>
        static Program()
        {
            Model.Entity.Enums.Init();
        }

        [STAThread]
        private static void Main(string[] args)
        {
            log4net.Config.BasicConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Initialize();

            MainApplication.Instance().Run(args);
        }

        /// <summary>
        /// Everything the start does before the main window: the container and the app settings.
        /// </summary>
        public static AppSettings Initialize()
        {
            DependencyResolver.RegisterDependency();

            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppSettingsFileName);
            AppSettings settings;
            using (var stream = File.OpenRead(path))
            {
                settings = ((AppSettingsRoot)new DataContractJsonSerializer(typeof(AppSettingsRoot)).ReadObject(stream)).Settings;
            }

            var game = new Game[] { new MilitaryGame(), new PiratesGame(), new RulesOfWarGame(), new SpartaGame() }
                .First(g => ((IGame)g).Name == settings.Game);
            // The troop ids are parsed when the string is assigned.
            game.TroopsIdString = game.TroopsIdString;
            Game.Instance = game;
            GameServerClient.BaseUrl = settings.GameServer;
            MainApplication.Instance().Settings = settings;

            return settings;
        }

        /// <summary>
        /// Orders rows by the text of their first value (the account's name).
        /// </summary>
        public static int CompareStrings(object[] x, object[] y)
        {
            return string.Compare(Convert.ToString(x.Length > 0 ? x[0] : null), Convert.ToString(y.Length > 0 ? y[0] : null), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
