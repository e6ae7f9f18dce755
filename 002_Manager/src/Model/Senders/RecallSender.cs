/*
 * Recalls one unit of the selected account, named by its id: the game server sends it home.
 */
using System.Collections.Generic;
using Manager.Controller.Send;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class RecallSender
    {
        public long AttackId { get; set; }

        public void Send()
        {
            GameOrder.Send<ReturnAllUnitsResponse>(GameOrder.AccountOf(null), "return-units",
                new ReturnAllUnitsRequest { Item = new ReturnAllUnitsRequestItem { UnitIds = new List<long> { AttackId } } });
        }
    }
}
