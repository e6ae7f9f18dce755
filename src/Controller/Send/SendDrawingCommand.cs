/*
 * Carries out a SendDrawingCommand order issued through MSG_ISSUE_COMMAND: each part of the
 * account's drawing that it holds goes to the target (a user, or the sector at the chosen map
 * position) on the game server, the account's
 * drawing loses the parts sent, and SEND_DRAWING_DONE (or SEND_DRAWING_FAILED) follows.
 */
using System;
using System.Linq;
using Manager.Dependency;
using Manager.Entity.Users.Drawings;
using Manager.Requests.Units;
using Manager.Services.Connection.GameServer;
using PureMVC.Interfaces;

namespace Manager.Controller.Send
{
    public class SendDrawingCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var order = notification.Body as Model.Context.Commands.SendDrawingCommand;
            if (order == null)
                return;
            var account = order.Account;
            try
            {
                var drawing = account.DrawingArchive.Drawings[order.DrawingIndex];
                var parts = drawing.DrawingInfo.DrawingParts;
                foreach (var part in Enumerable.Range(0, parts.Count).Where(p => parts[p] > 0).ToList())
                {
                    var drawingPart = new DrawingPart { TypeID = drawing.TypeID, Part = part };
                    var request = new SendUnitRequest(account.UserId, order.Target.ID, drawingPart);
                    request.UserRefreshCmd.KnownTargetMapPos = order.Target.MapPos;
                    DependencyResolver.Resolve<GameServerClient>().Send<SendUnitResponse>("send-drawing", request, account);
                    account.DrawingArchive.RemoveDrawingPart(drawingPart);
                }
                SendNotification(Common.Notifications.SEND_DRAWING_DONE, order);
            }
            catch (Exception ex)
            {
                Log(ex);
                account.AddError(ex.Message);
                SendNotification(Common.Notifications.SEND_DRAWING_FAILED, order);
            }
        }
    }
}
