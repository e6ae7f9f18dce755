/*
 * Base of the application's commands: Execute hands the notification to InternalExecute, and
 * Logger/Log write to the command's own log4net logger.
 */
using System;
using log4net;
using PureMVC.Interfaces;
using PureMVC.Patterns.Command;

namespace Manager.Controller
{
    public abstract class BaseCommand : SimpleCommand
    {
        protected BaseCommand()
        {
            Logger = LogManager.GetLogger(GetType());
        }

        protected ILog Logger { get; }

        public override void Execute(INotification notification)
        {
            InternalExecute(notification);
        }

        protected abstract void InternalExecute(INotification notification);

        protected void Log(Exception ex)
        {
            Logger.Error(ex.Message, ex);
        }
    }
}
