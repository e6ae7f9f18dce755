/*
 * Request-response command for cancelling a unit, declaring no members of its own.
 */
namespace Manager.Controller.Send
{
    public class CancelUnitCommand : BaseRequestResponseCommand
    {
    }
}
