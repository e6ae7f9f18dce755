/*
 * The selected account's units leave the sector at a place on the map.
 */
using Manager.Controller.Send;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class ExitFromSectorSender
    {
        public int TargetX { get; set; }

        public int TargetY { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(GameOrder.AccountOf(null), "leave-sector", new SectorOrderRequest { Order = new SectorOrder { X = TargetX, Y = TargetY } });
        }
    }
}
