/*
 * Handles only auto-attack-monsters notifications: while a static flag shared by all command
 * instances is set, the request is dropped; otherwise the flag is set, and each instance resolves
 * its select service from the container when constructed.
 */
using Manager.Dependency;
using Manager.Services.Game.General;
using PureMVC.Interfaces;

namespace Manager.Controller.General
{
    public class AutoAttackMonstersCommand : BaseExtendedLogicCommand
    {
        /// <summary>
        /// Static, so one flag covers every instance of this command.
        /// </summary>
        private static bool Processing;
        private readonly IGeneralSelectService _generalSelectService;

        public AutoAttackMonstersCommand()
        {
            this._generalSelectService = DependencyResolver.Resolve<IGeneralSelectService>();
        }

        protected override void InternalExecute(INotification note)
        {
            if (note.Type != GeneralNotificationType.AutoAttackMonsters)
            {
                return;
            }
            // A second request arriving while the flag is true is ignored, not queued.
            if (Processing)
            {
                return;
            }
            this.AutoAttackMonsters();
        }

        private void AutoAttackMonsters()
        {
            Processing = true;
        }
    }
}
