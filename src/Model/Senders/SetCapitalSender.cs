/*
 * Makes the sector at a place on the map the capital of the units window's account.
 */
using Manager.Controller.Send;
using Manager.Model.Entity;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class SetCapitalSender
    {
        public AccountItem Account { get; set; }

        public int TargetX { get; set; }

        public int TargetY { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(Account, "set-capital", new SectorOrderRequest { Order = new SectorOrder { X = TargetX, Y = TargetY } });
        }
    }
}
