/*
 * The application's facade: registers every command under its notification name and every proxy.
 */
using Manager.Controller;
using Manager.Controller.Send;
using Manager.Controller.User;
using Manager.Model;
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
            RegisterCommand(CommandList.GAME_SIGN_IN, () => new GameSignInCommand());
            RegisterCommand(CommandList.PARSE_SIGN_IN_PARAMS, () => new ParseSignInParamsCommand());
            RegisterCommand(CommandList.GAME_SIGN_IN_FAULT, () => new GameSignInFaultCommand());

            RegisterCommand(CommandList.SEND_TROOPS, () => new SendTroopsCommand());
            RegisterCommand(CommandList.CANCEL_UNIT, () => new CancelUnitCommand());
            RegisterCommand(CommandList.SEND_CARAVAN, () => new SendCaravanCommand());
            RegisterCommand(CommandList.SEND_RESOURCES_GROUP, () => new SendResourcesGroupCommand());
        }
    }
}
