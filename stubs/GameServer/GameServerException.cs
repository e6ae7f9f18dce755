/*
 * A refusal of the game server stand-in, answered with its HTTP status and message.
 */
using System;

namespace GameServer
{
    public class GameServerException : Exception
    {
        public GameServerException(int status, string message) : base(message)
        {
            Status = status;
        }

        public int Status { get; }
    }
}
