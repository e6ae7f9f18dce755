/*
 * Accepts an account notification and only checks that the body is an AccountItem. A missing or
 * wrong body throws; a valid one changes nothing.
 */
using System;
using Manager.Dependency;
using Manager.Entity.ServerLanguages;
using Manager.Model;
using Manager.Model.Entity;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.User
{
    /// <summary>
    /// Информация о своих поселениях и игроке
    /// </summary>
    public class GameTouchCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification note)
        {
            var account = note.Body as AccountItem;

            if (account == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);
        }
    }
}
