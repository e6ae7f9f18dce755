/*
 * Builds one static Autofac container that maps the DAO, repository, business-object and service
 * interfaces to their concrete classes. It also registers the request and response models as
 * themselves. RegisterDependency must run once before Resolve or BeginLifetimeScope, because both
 * read the static container field. Commands and other callers then get their dependencies through
 * Resolve.
 */
using Autofac;

using System.Windows.Forms;

using Manager.Controller;
using Manager.Domain.WebService.Request;
using Manager.Domain.WebService.Response;
using Manager.Model.Proxy;
using Manager.Services;
using Manager.Services.DAO;
using Manager.Services.DAO.Interface;
using Manager.Services.DAO.SQLite;
using Manager.Services.Repositories;
using Manager.Services.Repositories.Interface;
using Manager.Services.BO;
using Manager.Services.BO.Interface;
using Manager.Services.Licence;
using Manager.Services.Settings;
using Manager.Services.Accounts;
using Manager.Helpers;
using Manager.Services.Clan;
using Manager.Services.ClientToServerMethodsConverter;
using Manager.Services.Loyality;
using Manager.Services.Occupation;
using Manager.Services.Rewards;
using Manager.Services.Connection.GameServer;
using Manager.Services.Database;
using Manager.Services.Files;
using Manager.Services.Game.Storages;
using Manager.Services.Json;
using Manager.Services.Logging;
using Manager.Services.Server;
using Manager.Services.UserServices;
using Manager.Services.NetworkProxy;
using Manager.Services.Tasks;
using Manager.Services.WindowsSystem;

using PureMVC.Interfaces;

namespace Manager.Dependency
{
    public class DependencyResolver
    {
        /// <summary>
        /// This field is set only by RegisterDependency and stays null until then, so calling
        /// Resolve or BeginLifetimeScope first fails.
        /// </summary>
        private static IContainer _container;

        /// <summary>
        /// Calling this again builds a new container and replaces the old one, but callers keep any
        /// instances they already resolved.
        /// </summary>
        public static void RegisterDependency()
        {
            // Every registration uses Autofac's default lifetime, so each Resolve creates a new
            // instance. The request and response models are registered without As, so they are
            // resolved by their concrete class.
            var builder = new ContainerBuilder();

            // DAO
            builder.RegisterType<AccountDAO>().As<IAccountDAO>();
            builder.RegisterType<PresetDAO>().As<IPresetDAO>();
            builder.RegisterType<SectorDAO>().As<ISectorDAO>();
            builder.RegisterType<SectorHistoryDAO>().As<ISectorHistoryDAO>();
            builder.RegisterType<SettingsDAO>().As<ISettingsDAO>();
            builder.RegisterType<StatusDAO>().As<IStatusDAO>();

            // Repositories
            builder.RegisterType<AccountRepository>().As<IAccountRepository>();
            builder.RegisterType<PresetRepository>().As<IPresetRepository>();
            builder.RegisterType<SectorHistoryRepository>().As<ISectorHistoryRepository>();
            builder.RegisterType<SectorRepository>().As<ISectorRepository>();
            builder.RegisterType<SettingsRepository>().As<ISettingsRepository>();
            builder.RegisterType<StatusRepository>().As<IStatusRepository>();

            // Request/Response
            builder.RegisterType<LoginRequest>();
            builder.RegisterType<PingRequest>();
            builder.RegisterType<SectorHistoryRequest>();
            builder.RegisterType<SearchSectorsRequest>();
            builder.RegisterType<SendLogRequest>();
            builder.RegisterType<UpdateMapRequest>();
            builder.RegisterType<LoginResponse>();
            builder.RegisterType<PingResponse>();
            builder.RegisterType<SectorHistoryResponse>();
            builder.RegisterType<SearchSectorsResponse>();
            builder.RegisterType<SendLogResponse>();
            builder.RegisterType<UpdateMapResponse>();            

            // BO
            builder.RegisterType<AccountBO>().As<IAccountBO>();
            builder.RegisterType<SectorHistoryBO>().As<ISectorHistoryBO>();
            builder.RegisterType<PresetBO>().As<IPresetBO>();
            builder.RegisterType<SectorBO>().As<ISectorBO>();
            builder.RegisterType<SettingsBO>().As<ISettingsBO>();
            builder.RegisterType<WebServiceBO>().As<IWebServiceBO>();
            builder.RegisterType<StatusBO>().As<IStatusBO>();

            // Services
            builder.RegisterType<LicenceService>().As<ILicenceService>();
            builder.RegisterType<SensorService>().As<ISensorService>();
            builder.RegisterType<XmlSettingsService>().As<ISettingsService>().SingleInstance();
            builder.RegisterType<JsonService>().As<IJsonService>();
            builder.RegisterType<Manager.Common.Services.Time.TimeService>().As<Manager.Common.Services.Time.ITimeService>();
            builder.RegisterType<ProxyService>().As<IProxyService>().SingleInstance();
            builder.RegisterType<Manager.Services.Connection.SocialNetworks.SocialNetworkService>().As<Manager.Services.Connection.SocialNetworks.ISocialNetworkService>().SingleInstance();
            builder.RegisterType<WindowsService>().As<IWindowsService>().SingleInstance();
            builder.RegisterType<TimerService>().As<ITimerService>();
            builder.RegisterType<AccountsService>().As<IAccountsService>().SingleInstance();
            builder.RegisterType<GameServerClient>().AsSelf().SingleInstance();
            builder.RegisterType<LogService>().As<ILogService>();
            builder.RegisterType<ServerService>().As<IServerService>();
            builder.RegisterType<UserService>().As<IUserService>();
            builder.RegisterType<StorageService>().As<IStorageService>();
            // Game helpers: location limit, failed-trade registry (one for the program)
            builder.RegisterType<Manager.Services.Game.Locations.LocationService>().As<Manager.Services.Game.Locations.ILocationService>();
            builder.RegisterType<Manager.Services.Game.Trades.TradeService>().As<Manager.Services.Game.Trades.ITradeService>().SingleInstance();
            // The social networks' machine identifier
            builder.RegisterType<WinFormWindowsIdentifier>().As<IWindowsIdentifier>();

            // Clans, loyalty, occupations, user and utility services
            builder.RegisterType<ClientToServerMethodsConverterService>().As<IClientToServerMethodsConverterService>();
            builder.RegisterType<ClanService>().As<IClanService>();
            builder.RegisterType<LoyalityService>().As<ILoyalityService>();
            builder.RegisterType<OccupationService>().As<IOccupationService>().SingleInstance();
            builder.RegisterType<DateTimeService>().As<IDateTimeService>();
            builder.RegisterType<RewardsService>().As<IRewardsService>().SingleInstance();
            builder.RegisterType<DatabaseService>().As<IDatabaseService>().SingleInstance();
            builder.RegisterType<FilesService>().As<IFilesService>().SingleInstance();

            // Units viewer
            builder.RegisterType<Manager.Services.Game.Resource.ResourceHelperService>().As<Manager.Services.Game.Resource.IResourceHelperService>();
            builder.RegisterType<Manager.Services.Connection.SocialNetworks.LogoService>().As<Manager.Services.Connection.SocialNetworks.ILogoService>();
            builder.RegisterType<Manager.Services.Game.Troops.UserTroopsFactory>().As<Manager.Services.Game.Troops.IUserTroopsFactory>();
            builder.RegisterType<Manager.Services.Game.Map.MapService>().As<Manager.Services.Game.Map.IMapService>();
            // Technologies window
            builder.RegisterType<Manager.Services.Game.Technology.TehnologyHelperService>().As<Manager.Services.Game.Technology.ITehnologyHelperService>();

            // The schedule and the auto-send of troops
            builder.RegisterType<ScheduleTaskService>().As<IScheduleTaskService>();
            builder.RegisterType<Manager.Services.Game.Troops.TroopsFilterService>().As<Manager.Services.Game.Troops.ITroopsFilterService>();

            // The manager's web service; its Url, Settings and Tips are given at start
            builder.RegisterType<Manager.Services.WebService.WebService>().As<Manager.Services.WebService.IWebService>().SingleInstance();
            builder.RegisterType<CryptographyService>().As<ICryptographyService>();
            builder.RegisterType<CompressionService>().As<ICompressionService>();
            builder.RegisterType<AccountAccessRules>().As<IAccountAccessRules>();
            // The generals' commands
            builder.RegisterType<Manager.Services.Game.General.GeneralSelectService>().As<Manager.Services.Game.General.IGeneralSelectService>();
            // The adapted loyalty program's days
            builder.RegisterType<Manager.Model.Managers.Loyality.AdaptedLoyalityData>().As<Manager.Model.Managers.Loyality.IAdaptedLoyalityData>();

            // The registrations are fixed once Build runs, so adding a type needs a new line
            // above.
            _container = builder.Build();
        }

        /// <summary>
        /// Resolves from the root container and throws if T has no registration.
        /// </summary>
        public static T Resolve<T>()
        {
            return _container.Resolve<T>();
        }

        /// <summary>
        /// Returns a child scope that the caller owns and must dispose, and instances resolved
        /// through it are released with it.
        /// </summary>
        public static ILifetimeScope BeginLifetimeScope()
        {
            return _container.BeginLifetimeScope();
        }

    }
}
