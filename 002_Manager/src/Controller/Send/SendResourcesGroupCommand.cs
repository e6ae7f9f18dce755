/*
 * Request-response command defining two 15000 ms timeouts, one after a limit reset and one after a
 * cancellation.
 */
namespace Manager.Controller.Send
{
    public class SendResourcesGroupCommand : BaseRequestResponseCommand
    {
        private const int TimeoutAfterResetLimit = 15000;

        private const int TimeoutAfterCancelation = 15000;
    }
}
