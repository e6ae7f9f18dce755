/*
 * Base of a command that runs a longer piece of account logic.
 */
namespace Manager.Controller
{
    public abstract class BaseExtendedLogicCommand : BaseCommand
    {
    }
}
