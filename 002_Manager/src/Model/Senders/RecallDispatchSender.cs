/*
 * Recalls the selected account's reinforcements from the sector at a place on the map.
 */
using Manager.Controller.Send;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class RecallDispatchSender
    {
        public int TargetX { get; set; }

        public int TargetY { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(GameOrder.AccountOf(null), "recall-dispatch", new SectorOrderRequest { Order = new SectorOrder { X = TargetX, Y = TargetY } });
        }
    }
}
