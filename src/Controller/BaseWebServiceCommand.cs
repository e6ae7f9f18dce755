/*
 * Base of a command that talks to the manager's web service.
 */
namespace Manager.Controller
{
    public abstract class BaseWebServiceCommand : BaseCommand
    {
    }
}
