/*
 * The units of the units window's account leave the sector at a place on the map.
 */
using Manager.Controller.Send;
using Manager.Model.Entity;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class ExitFromSectorSender
    {
        public AccountItem Account { get; set; }

        public int TargetX { get; set; }

        public int TargetY { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(Account, "leave-sector", new SectorOrderRequest { Order = new SectorOrder { X = TargetX, Y = TargetY } });
        }
    }
}
