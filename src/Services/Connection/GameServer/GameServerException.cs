/*
 * A request that the game server refused or that could not reach it.
 */
using System;

namespace Manager.Services.Connection.GameServer
{
    public class GameServerException : Exception
    {
        public GameServerException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }
}
