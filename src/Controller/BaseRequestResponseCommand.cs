/*
 * Base of a command that sends a request to the game server and handles its answer.
 */
namespace Manager.Controller
{
    public abstract class BaseRequestResponseCommand : BaseCommand
    {
    }
}
