/*
 * Parses sign-in data into the account. When the notification body is also a proxy info command,
 * its JSON is merged into the account. The server protocol then picks the API host suffix, and
 * unknown protocols are logged and forced to http. Finally the numeric server id is derived from
 * the server name. For http accounts, that id is stored only if the central server service reports
 * the server as on.
 */
using System;
using Manager.Dependency;
using Manager.Entity.ServerLanguages;
using Manager.Model.Entity;
using Manager.Controller.Accounts;
using Manager.Services.Json;
using Manager.Services.Logging;
using Manager.Services.Server;
using PureMVC.Interfaces;

namespace Manager.Controller.User
{
    public class ParseSignInParamsCommand : BaseCommand
    {
        private readonly IJsonService _jsonService;

        public ParseSignInParamsCommand()
        {
            _jsonService = DependencyResolver.Resolve<IJsonService>();
        }

        protected override void InternalExecute(INotification note)
        {
            // The same body is cast twice. The JSON merge happens only when the body is an
            // AccountItem and a SendProxyInfoCommand at once.
            var account = note.Body as AccountItem;

            var sendProxyInfoCommand = note.Body as SendProxyInfoCommand;

            if (account == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            if (sendProxyInfoCommand != null)
                _jsonService.DeserializeIntoExistingObject(sendProxyInfoCommand.Json, account);

            // CustomAPI is always the lower-cased server name plus a fixed suffix that depends on
            // the protocol. The comparison is case-sensitive, so "HTTP" falls into the default
            // branch.
            switch (account.ServerProtocol)
            {
                case "https":
                    account.CustomAPI = account.ServerName.ToLower() + ".die-staemme.de";
                    break;
                case "http":
                    account.CustomAPI = account.ServerName.ToLower() + ".staemme.ch";
                    break;

                default:

                    var logService = DependencyResolver.Resolve<ILogService>();

                    logService.Log(new
                    {
                        Command = nameof(InternalExecute),
                        Tags = new[] { "JSON" },
                        Variable = new { account.ServerProtocol },
                        Message = "Unknown protocol"
                    });


                    // Any unknown protocol, including null, is logged and then stored as "http",
                    // which also subjects the account to the server check below.
                    account.ServerProtocol = "http";
                    account.CustomAPI = account.ServerName.ToLower() + ".staemme.ch";
                    break;
            }

            // The name is rewritten before parsing: "350de" becomes "350", parsing to 350, and
            // "350us" becomes "323". A name such as "test" does not parse and gives 0.
            var result = TryParseInt32(account.ServerName.Replace("350de", "350").Replace("350us", "323"));

            // Is world active on central and in config file
            if (account.ServerProtocol == "http")
            {
                var centralService = DependencyResolver.Resolve<IServerService>();

                // For http accounts on a server reported as off, ServerId is left at its previous
                // value. https accounts skip this check.
                if (!centralService.IsServerOn(account.ServerName))
                    return;
            }

            // Convert into int
            // There is old test servers with not integer names. For this servers called custom address

            account.ServerId = result;
        }

        /// <summary>
        /// Tries to convert string into int
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int TryParseInt32(string value)
        {
            int _result;

            // Returns 0 for any value that is not a valid Int32, including empty text or numbers
            // beyond the int range.
            return int.TryParse(value, out _result) ? _result : 0;
        }
    }
}
