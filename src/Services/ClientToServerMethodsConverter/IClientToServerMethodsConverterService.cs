/*
 * Converts what the client holds into the form the game server's methods take, and back: the
 * parameters of a game.xml call, the names of a player and a clan, a clan name inside a game text.
 */
namespace Manager.Services.ClientToServerMethodsConverter
{
    public interface IClientToServerMethodsConverterService
    {
        /// <summary>
        /// The "p" part of a game.xml call: the method's parameters in order.
        /// </summary>
        string ClientToServerParameters(params object[] parameters);

        string ClientToServerClan(string clanName);

        string ClientToServerName(string name);

        /// <summary>
        /// The clan name that a game text quotes; the client's "no clan" name when it quotes none.
        /// </summary>
        string GetClanNameFromGameMessage(string message);
    }
}
