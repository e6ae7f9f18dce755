/*
 * Command that resolves a troops filter service from the dependency resolver when constructed and
 * keeps it in a read-only field.
 */
namespace Manager.Controller.Send
{
    using Manager.Services.Game.Troops;

    using global::Manager.Dependency;

    public class AutoSendTroopsCommand : BaseExtendedLogicCommand
    {
        private readonly ITroopsFilterService _troopsFilterService;

        public AutoSendTroopsCommand()
        {
            _troopsFilterService = DependencyResolver.Resolve<ITroopsFilterService>();
        }
    }
}
