/*
 * Reacts to a report of a corrupt database by showing a message and ending the process, but only
 * after ten reports have been absorbed on the same instance. Each call starts a background task
 * that takes one unit from a shared counter under a lock. Once the counter is used up, the message
 * is shown and the process exits.
 */
using System;
using System.Threading.Tasks;
using Manager.Dependency;
using Manager.Services.WindowsSystem;
using PureMVC.Interfaces;

namespace Manager.Controller.Utility
{
    public class DatabaseCorruptCommand : BaseCommand
    {
        private readonly IWindowsService _windowsService;

        /// <summary>
        /// Counts down from 10 under locker. Calls 1 to 10 each take one unit and return quietly;
        /// call 11 finds 0 and proceeds to exit.
        /// </summary>
        private int Period = 10;

        private object locker = new object();

        public DatabaseCorruptCommand()
        {
            _windowsService = DependencyResolver.Resolve<IWindowsService>();
        }

        protected override void InternalExecute(INotification notification)
        {
            TryShowMessageAsync();
        }

        private void TryShowMessageAsync()
        {
            // The check and the decrement happen inside the lock, so concurrent tasks can never
            // take the same unit or push the counter below zero.
            Task.Factory.StartNew(aa =>
            {
                var periodGot = false;

                lock (locker)
                {
                    if (Period > 0)
                    {
                        Period--;

                        periodGot = true;
                    }
                }

                if (periodGot)
                    return;

                // The message is shown on the background task, and exit code 0 follows right after
                // it returns.
                _windowsService.ShowDatabaseCorruptMessage();

                Environment.Exit(0);
            }, null);
        }
    }
}
