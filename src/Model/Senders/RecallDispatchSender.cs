/*
 * Recalls the reinforcements of the units window's account from the sector at a place on the map.
 */
using Manager.Controller.Send;
using Manager.Model.Entity;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class RecallDispatchSender
    {
        public AccountItem Account { get; set; }

        public int TargetX { get; set; }

        public int TargetY { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(Account, "recall-dispatch", new SectorOrderRequest { Order = new SectorOrder { X = TargetX, Y = TargetY } });
        }
    }
}
