/*
 * The services that the windows reach through one place: the accounts and their resources.
 */
using Manager.Dependency;
using Manager.Services.Accounts;

namespace Manager.Model.Services
{
    public class MainService
    {
        public static MainService Instance { get; } = new MainService();

        public ResourcesService ResourcesService { get; } = new ResourcesService();

        public IAccountsService AccountService
        {
            get { return DependencyResolver.Resolve<IAccountsService>(); }
        }
    }
}
