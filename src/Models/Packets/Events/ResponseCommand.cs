/*
 * The game server's answer to the init request; sent through the facade under DEF_NAME with an
 * object array whose second item is the InitResponseData.
 */
namespace Manager.Models.Packets.Events
{
    public class ResponseCommand
    {
        public const string DEF_NAME = "ResponseCommand";
    }
}
