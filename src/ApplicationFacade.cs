/*
 * The application's facade: registers every command under its notification name and every proxy.
 */
using Manager.Controller;
using Manager.Controller.Clan;
using Manager.Controller.Loyality;
using Manager.Controller.Occupation;
using Manager.Controller.Utility;
using Manager.Controller.Send;
using Manager.Controller.User;
using Manager.Model;
using Manager.Model.Proxy;
using Manager.View.Mediators;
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
            RegisterProxy(new Model.VisitUserQueueProxy());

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
            RegisterCommand(CommandList.ADD_FRIEND, () => new AddFriendCommand());
            RegisterCommand(CommandList.GAME_LOG_ROULETTE_WINDOW_OPEN, () => new GameLogRouletteWindowOpenCommand());
            RegisterCommand(CommandList.GAME_TOUCH, () => new GameTouchCommand());
            RegisterCommand(CommandList.MARK_ALL_BATTLE_RESULT_READ, () => new MarkAllBattleResultReadCommand());
            RegisterCommand(CommandList.MARK_ALL_MESSAGES_READ, () => new MarkAllMessagesReadCommand());
            RegisterCommand(CommandList.DATABASE_CORRUPT, () => new DatabaseCorruptCommand());
            RegisterCommand(CommandList.GARBAGE_COLLECTOR, () => new GarbageCollectorCommand());
            RegisterCommand(CommandList.MANAGE_DATABASE, () => new ManageDatabaseCommand());
            RegisterCommand(CommandList.UPGRADE_DATABASE, () => new UpgradeDatabaseCommand());
            RegisterCommand(CommandList.PLAY_ALERT_SOUND, () => new PlayAlertSoundCommand());
            RegisterMediator(new UIMediator());
            RegisterCommand(CommandList.SEND_TROOPS, () => new SendTroopsCommand());
            RegisterCommand(CommandList.CANCEL_UNIT, () => new CancelUnitCommand());
            RegisterCommand(CommandList.SEND_CARAVAN, () => new SendCaravanCommand());
            RegisterCommand(CommandList.SEND_RESOURCES_GROUP, () => new SendResourcesGroupCommand());
            RegisterCommand(CommandList.AUTO_SEND_RESOURCES, () => new AutoSendResourcesCommand());
            RegisterCommand(Controller.Notifications.NotificationNames.DELAYEDSAVE_SET, () => new Controller.Settings.DelayedSaveSetCommand());
            RegisterCommand(Common.Notifications.MSG_ISSUE_COMMAND, () => new Controller.Send.SendDrawingCommand());
            RegisterCommand(CommandList.AUTO_ATTACK_MONSTERS, () => new Controller.General.AutoAttackMonstersCommand());
            RegisterCommand(CommandList.AUTO_BUY_BOOST, () => new Controller.Buy.AutoBuyBoostCommand());
            RegisterCommand(CommandList.GENERAL_TOWER_ATTACK_CONTROL, () => new Controller.General.GeneralTowerAttackControlCommand());
            RegisterCommand(Controller.Notifications.NotificationNames.MAP_TAB_OWN_LOCATIONS_GET_RESOURCES, () => new Controller.Map.CollectMineResourcesCommand());
            RegisterCommand(Core.Notifications.Core.GeoNotes.GetMapTowers, () => new Controller.Map.MapTowersCommand());
            RegisterCommand(Core.Notifications.Core.WorldNotes.GetTowerInfo, () => new Controller.Map.MapTowersCommand());
            RegisterCommand(Core.Notifications.Core.WorldNotes.GetOwnLocations, () => new Controller.Map.MapTowersCommand());
            RegisterCommand(Core.Notifications.Core.WorldNotes.GetLocationPosition, () => new Controller.Map.MapTowersCommand());
            RegisterCommand(Core.Notifications.Core.WorldNotes.GetLocationUnitSelection, () => new Controller.Map.MapTowersCommand());
            RegisterCommand(Core.Notifications.Core.WorldNotes.MutateTroops, () => new Controller.Map.MapTowersCommand());
            RegisterCommand(Core.Notifications.Core.GeoNotes.UseAntigenEnergy, () => new Controller.Map.MapTowersCommand());
            RegisterCommand(Core.Notifications.Core.WorldNotes.SendResources, () => new Controller.Map.MapTowersCommand());
        }
    }
}
