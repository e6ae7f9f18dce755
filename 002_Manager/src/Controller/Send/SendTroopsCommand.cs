/*
 * Request-response command that resolves the storage service once at construction and keeps a
 * timer field beside a lookup-period constant. A private nested class carries the data for each
 * dispatch.
 */
namespace Manager.Controller.Send
{
    using System.Threading;

    using Manager.Model.Entity;
    using Manager.Services.Game.Storages;
    using Troops = Manager.Entity.Users.Troops;

    using global::Manager.Dependency;

    public class SendTroopsCommand : BaseRequestResponseCommand
    {
        /// <summary>
        /// 30000 ms is 30 seconds.
        /// </summary>
        private const int FindUnitTimerPeriodMs = 30000;

        private Timer sendTroopsTimer;

        private readonly IStorageService _storageService;

        public SendTroopsCommand()
        {
            _storageService = DependencyResolver.Resolve<IStorageService>();
        }

        private class InternalSender
        {
            public AccountItem AccountItem { get; set; }

            public int OwnerUserID { get; set; }

            public int TargetUserID { get; set; }

            public Troops.Troops Troops { get; set; }

            public Troops.TroopsOrderId TroopsOrderId { get; set; }

            public string CommandName { get; set; }
        }
    }
}
