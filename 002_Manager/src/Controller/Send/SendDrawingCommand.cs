/*
 * Request-response command for sending drawings, adding no members beyond its base.
 */
namespace Manager.Controller.Send
{
    public class SendDrawingCommand : BaseRequestResponseCommand
    {
    }
}
