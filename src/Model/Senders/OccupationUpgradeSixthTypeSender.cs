/*
 * Extends the occupation of the units window's account from an original tile to another tile, for
 * one resource type.
 */
using Manager.Controller.Send;
using Manager.Model.Entity;
using Manager.Requests;
using Manager.Requests.Units;

namespace Manager.Model.Senders
{
    public class OccupationUpgradeSixthTypeSender
    {
        public AccountItem Account { get; set; }

        public int TileX { get; set; }

        public int TileY { get; set; }

        public int OriginalTileX { get; set; }

        public int OriginalTileY { get; set; }

        public int ResourceType { get; set; }

        public void Send()
        {
            GameOrder.Send<BaseResponse>(Account, "occupation-upgrade", new SectorOrderRequest
            {
                Order = new SectorOrder { X = TileX, Y = TileY, OriginalX = OriginalTileX, OriginalY = OriginalTileY, ResourceType = ResourceType }
            });
        }
    }
}
