/*
 * Request-response command for sending a caravan, adding no members beyond its base.
 */
namespace Manager.Controller.Send
{
    public class SendCaravanCommand : BaseRequestResponseCommand
    {
    }
}
