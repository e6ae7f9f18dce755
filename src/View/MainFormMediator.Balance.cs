/*
 * The balance half of MainFormMediator: it gives the manager's web service its address, the
 * settings and the tips at start, and opens the balance window from the Balance menu on its
 * Balance or Tariff plan payment page.
 */
using System.Collections.Generic;
using Manager.Dependency;
using Manager.Domain.WebService;
using Manager.Services.WebService;
using Manager.View.Balance;

namespace Manager.View
{
    public partial class MainFormMediator
    {
        private void RegisterBalanceWindow()
        {
            var webService = DependencyResolver.Resolve<IWebService>();
            webService.Url = MainApplication.Instance().Settings?.ManagerService;
            webService.Settings = _settingsService.Settings;
            webService.Tips = new List<Tip>();

            Component.BalanceClick += (s, e) => ShowBalanceWindow(ApplicationFacade.ShowBalanceWindow);
            Component.TariffPlanPaymentClick += (s, e) => ShowBalanceWindow(ApplicationFacade.ShowTariffPlanPaymentWindow);
        }

        /// <summary>
        /// Opens the window when it is not open (its BalanceMediator registers as it loads), then
        /// asks it for the page.
        /// </summary>
        private void ShowBalanceWindow(string notification)
        {
            if (!Facade.HasMediator(BalanceMediator.NAME))
                new BalanceForm().Show();
            SendNotification(notification);
        }
    }
}
