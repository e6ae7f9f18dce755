/*
 * The application's facade: registers every command under its notification name and every proxy.
 */
using Manager.Controller;
using Manager.Controller.Clan;
using Manager.Controller.Loyality;
using Manager.Controller.Occupation;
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

            // Clans, loyalty, occupations, user and utility commands
            RegisterCommand(CommandList.GAME_CLAN_ACCEPT, () => new GameClanAcceptCommand());
            RegisterCommand(CommandList.GAME_CLAN_CANCEL, () => new GameClanCancelCommand());
            RegisterCommand(CommandList.GAME_CLAN_INVITE, () => new GameClanInviteCommand());
            RegisterCommand(CommandList.GAME_GIVE_LOYALITY_PROGRAM_PRIZE, () => new GameGiveLoyalityProgramPrizeCommand());
            RegisterCommand(CommandList.GAME_OCCUPATION_SET, () => new GameOccupationSetCommand());
            RegisterCommand(CommandList.GAME_OCCUPATION_REMOVE, () => new GameOccupationRemoveCommand());
        }
    }
}
