/*
 * Makes the sector at a place on the map the selected account's capital.
 */
using Manager.Controller.Send;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class SetCapitalSender
    {
        public int TargetX { get; set; }

        public int TargetY { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(GameOrder.AccountOf(null), "set-capital", new SectorOrderRequest { Order = new SectorOrder { X = TargetX, Y = TargetY } });
        }
    }
}
