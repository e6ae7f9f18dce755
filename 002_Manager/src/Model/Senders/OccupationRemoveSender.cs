/*
 * Removes the selected account's occupation of the tile at a place on the map.
 */
using Manager.Controller.Send;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class OccupationRemoveSender
    {
        public int TileX { get; set; }

        public int TileY { get; set; }

        public int DurationIndex { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(GameOrder.AccountOf(null), "occupation-remove-tile",
                new SectorOrderRequest { Order = new SectorOrder { X = TileX, Y = TileY, DurationIndex = DurationIndex } });
        }
    }
}
