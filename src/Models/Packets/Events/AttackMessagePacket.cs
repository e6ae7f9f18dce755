/*
 * The game server's notice that an account is under attack; sent through the facade under
 * DEF_NAME.
 */
namespace Manager.Models.Packets.Events
{
    public class AttackMessagePacket
    {
        public const string DEF_NAME = "AttackMessagePacket";
    }
}
