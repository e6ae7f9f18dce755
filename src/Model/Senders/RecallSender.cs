/*
 * Recalls one unit of the units window's account, named by its id: the game server sends it home.
 */
using System.Collections.Generic;
using Manager.Controller.Send;
using Manager.Model.Entity;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class RecallSender
    {
        public AccountItem Account { get; set; }

        public long AttackId { get; set; }

        public void Send()
        {
            GameOrder.Send<ReturnAllUnitsResponse>(Account, "return-units",
                new ReturnAllUnitsRequest { Item = new ReturnAllUnitsRequestItem { UnitIds = new List<long> { AttackId } } });
        }
    }
}
