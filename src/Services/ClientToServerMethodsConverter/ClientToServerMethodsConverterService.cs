/*
 * The game server takes a method's parameters as a JSON array, a player's name trimmed and an
 * empty clan name where the client shows ServerText's "None".
 */
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using Manager.Entity.ServerLanguages;

namespace Manager.Services.ClientToServerMethodsConverter
{
    public class ClientToServerMethodsConverterService : IClientToServerMethodsConverterService
    {
        private static readonly Regex Quoted = new Regex("\"([^\"]+)\"");

        public string ClientToServerParameters(params object[] parameters)
        {
            return new JavaScriptSerializer().Serialize(parameters);
        }

        public string ClientToServerClan(string clanName)
        {
            return string.IsNullOrEmpty(clanName) || clanName == ServerText.Instance.None ? "" : clanName.Trim();
        }

        public string ClientToServerName(string name)
        {
            return (name ?? "").Trim();
        }

        public string GetClanNameFromGameMessage(string message)
        {
            var match = Quoted.Match(message ?? "");
            return match.Success ? match.Groups[1].Value : ServerText.Instance.None;
        }
    }
}
