/*
 * The application's facade: registers every command under its notification name and every proxy.
 */
using Manager.Controller;
using Manager.Model.Proxy;
using PureMVC.Patterns.Facade;

namespace Manager
{
    public class ApplicationFacade : Facade
    {
        public const string STARTUP = "startup";

        public const string ShowBalanceWindow = "ShowBalanceWindow";

        public const string ShowTariffPlanPaymentWindow = "ShowTariffPlanPaymentWindow";

        protected override void InitializeFacade()
        {
            RegisterProxy(new ProxyToGUI());

            RegisterCommand(STARTUP, () => new AppInitSettingsCommand());
        }
    }
}
