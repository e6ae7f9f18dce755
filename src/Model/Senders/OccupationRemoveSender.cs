/*
 * Removes the occupation of the units window's account of the tile at a place on the map.
 */
using Manager.Controller.Send;
using Manager.Model.Entity;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class OccupationRemoveSender
    {
        public AccountItem Account { get; set; }

        public int TileX { get; set; }

        public int TileY { get; set; }

        public int DurationIndex { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(Account, "occupation-remove-tile",
                new SectorOrderRequest { Order = new SectorOrder { X = TileX, Y = TileY, DurationIndex = DurationIndex } });
        }
    }
}
