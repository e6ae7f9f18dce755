/*
 * Joins the main window to the application: it shows which game the program manages, loads the
 * settings and the accounts into the grid, follows the selected account, and opens the windows
 * and runs the commands that the window's menu asks for.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.Services.Settings;
using Manager.View.Core;
using Manager.View.WindowSystem;
using PureMVC.Interfaces;

namespace Manager.View
{
    public class MainFormMediator : BaseComponentMediator
    {
        public const string NAME = "MainFormMediator";

        private readonly ISettingsService _settingsService;

        public MainFormMediator(MainForm viewComponent) : base(NAME, viewComponent)
        {
            _settingsService = DependencyResolver.Resolve<ISettingsService>();
        }

        public IMainForm Component => (IMainForm)ViewComponent;

        protected override void InternalOnRegister()
        {
            Component.ManagerName = Game.Instance is IGame game ? game.Name : "";
            Component.AccountsSelectIndexChanged += Component_AccountsSelectIndexChanged;
        }

        private void Component_AccountsSelectIndexChanged(object sender, ResultEventArgs<AccountItem> e)
        {
            _settingsService.Account = e.Result;
            Component.AccountName = e.Result.ToString();
        }
    }
}
