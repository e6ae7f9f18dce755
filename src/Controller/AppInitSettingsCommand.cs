/*
 * Startup command that forces the en-US culture, with a dot as decimal separator, on the current
 * thread. It also turns an optional "autologin" notification body into the GUI proxy's
 * StatusproceedLogin flag. The constructor resolves the licence service, so
 * DependencyResolver.RegisterDependency must already have run.
 */
using System;
using System.Globalization;
using System.Threading;

using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Model.Proxy;
using Manager.Model.Utils;
using Manager.Services.Licence;

using log4net;
using PureMVC.Interfaces;

namespace Manager.Controller
{
    public class AppInitSettingsCommand : BaseWebServiceCommand
    {
        private readonly ILicenceService _licenceService;

        public AppInitSettingsCommand() : base()
        {
            this._licenceService = DependencyResolver.Resolve<ILicenceService>();
        }
        protected override void InternalExecute(INotification notification)
        {
            try
            {
                // Only the executing thread gets this culture. Setting it first also makes the
                // ToLower below follow en-US rules.
                CultureInfo culture = new CultureInfo("en-US");
                culture.NumberFormat.NumberDecimalSeparator = ".";

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                #region AutoLogin
                string parameter = notification.Body as string;

                var autologin = false;
                // The match ignores case and surrounding spaces, so " AutoLogin " turns it on,
                // while a null, blank or non-string body leaves it false.
                if (!StringUtils.IsNullOrWhiteSpace(parameter) &&
                    parameter.Trim().ToLower().Equals("autologin"))
                {
                    autologin = true;
                }

                ProxyToGUI proxy = this.Facade.RetrieveProxy(ProxyToGUI.NAME) as ProxyToGUI;
                proxy.StatusproceedLogin = autologin;
                #endregion
            }
            catch(Exception ex)
            {
                Logger.Error(ex.Message, ex);
                throw;
            }
        }
    }
}
