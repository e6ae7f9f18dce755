/*
 * The addresses of the requests that the global proxies are chosen by, and the key of an address.
 */
using System;

namespace Manager.Model.Connection
{
    public static class EndpointRequests
    {
        /// <summary>
        /// The game's friends request, at the game server the settings name.
        /// </summary>
        public static string GET_GAME_FRIENDS => Manager.Services.Connection.GameServer.GameServerClient.BaseUrl?.TrimEnd('/') + "/friends";

        /// <summary>
        /// An address's key: the address without its query.
        /// </summary>
        public static string GetEndpointKey(Uri resource)
        {
            return resource.GetLeftPart(UriPartial.Path);
        }
    }
}
