/*
 * Scouting: sends the account's scouts to a target through the send-troops window.
 */
using Manager.Entity.Users.Troops;

namespace Manager.Services.Core
{
    public class FieldSurveyService
    {
        public void SendIntellegence(int accountId, int targetId)
        {
            R.TRM.Troops.SendTroopsWidget(TroopsOrderId.Intelligence, targetId);
        }
    }
}
