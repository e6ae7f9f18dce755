/*
 * Describes a troop conversion: which troop type, how many, and at which location.
 */
using Manager.Entity.Location;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class MutateTroopsCommandSender
    {
        public TroopsVO TroopsType { get; set; }

        public int TroopsCount { get; set; }

        public Location Location { get; set; }
    }
}
