/*
 * Signs an account in to the game server: ParseSignInParamsCommand runs on it, then the sign-in
 * request goes to the server and the account is filled from the answer; the game's static data is
 * loaded once. The views are told that the accounts changed. A refused sign-in runs
 * GameSignInFaultCommand on the account.
 */
using System;
using System.Linq;
using Manager.Common;
using Manager.Controller.Notifications;
using Manager.Dependency;
using Manager.Entity;
using Manager.Entity.ServerLanguages;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.Requests;
using Manager.Services.Accounts;
using Manager.Services.Connection.GameServer;
using PureMVC.Interfaces;

namespace Manager.Controller.User
{
    public class GameSignInCommand : BaseRequestResponseCommand
    {
        private static readonly object StaticDataLock = new object();

        protected override void InternalExecute(INotification notification)
        {
            var account = notification.Body as AccountItem;
            if (account == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            var client = DependencyResolver.Resolve<GameServerClient>();
            try
            {
                account.State = AccountState.Connecting;
                SendNotification(CommandList.PARSE_SIGN_IN_PARAMS, account);

                var response = client.SignIn<SignInResponse>("signin",
                    new SignInRequest { SocialID = account.SocialProfileID, TimezoneOffset = (int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes },
                    account);

                account.SID = response.SessionID;
                LoadStaticData(client, response, account);
                Fill(account, response);
                account.State = AccountState.Connected;
                account.AddLogMessage(ServerText.Instance.UserLoggedOn);
                SendNotification(Common.Notifications.MSG_TECHNOLOGYCHANGED, account);
            }
            catch (Exception ex)
            {
                Logger.Error(account.Login + ": " + ex.Message, ex);
                account.AddError(ex.Message);
                SendNotification(CommandList.GAME_SIGN_IN_FAULT, account);
            }

            var accounts = DependencyResolver.Resolve<IAccountsService>().Accounts.ToList();
            SendNotification(NotificationNames.ACCOUNTS_LIST_CHANGED, accounts);
            if (StaticDataManager.IsLoaded)
                SendNotification(NotificationNames.STATIC_SKILLS_LOADED, StaticDataManager.Data.SkillData);
            SendNotification(NotifcationID.ACCOUNTS_CHANGED, accounts);
        }

        /// <summary>
        /// The static data that the sign-in answer names, fetched once and patched by the game.
        /// </summary>
        private static void LoadStaticData(GameServerClient client, SignInResponse response, AccountItem account)
        {
            lock (StaticDataLock)
            {
                if (StaticDataManager.IsLoaded)
                    return;
                var data = client.Send<StaticDataResponse>("static-data?key=" + Uri.EscapeDataString(response.StaticDataRequest ?? ""), null, account);
                Game.Instance?.FixStaticData(data);
                StaticDataManager.Data = data;
            }
        }

        private static void Fill(AccountItem account, SignInResponse response)
        {
            var user = response.User;
            account.UserId = user.UserID;
            account.Name = user.UserSocialData?.FullName ?? account.Login;
            var data = user.UserGameData;
            if (data == null)
                return;
            account.Level = data.Level;
            account.AllianceName = data.AllianceName;
            account.Clan.Id = data.ClanId;
            account.Clan.Name = data.ClanName;
            account.Sectors = data.Sectors ?? account.Sectors;
            account.Troops = data.Troops ?? account.Troops;
            account.Resources = data.Resources ?? account.Resources;
            account.Units = data.Units ?? account.Units;
            account.AttackCount = data.AttackCount;
            account.Occupied = data.Occupied;
            account.FreeCaravansCount = data.FreeCaravansCount;
            account.RobberyCounter = data.RobberyCounter;
            account.BuildingWorkers = data.BuildingWorkers;
            account.MissileCount = data.MissileCount;
            account.RefreshOccupations(data);
            account.SkillData = data.SkillData;
            account.SkillData?.Skills?.ForEach(skill => skill.Owner = account);
            account.Technologies = data.Technologies ?? account.Technologies;
            account.DrawingArchive = data.DrawingArchive;
            account.GameData = data;
            account.Credits = (int)data.GoldMoney;
            account.PlayerClass = (Model.Entity.PlayerClass)data.PlayerClass;
            account.PlanetType = (Model.Entity.PlanetType)data.PlanetType;
        }
    }
}
