/*
 * The body of the command that removes an account's occupation of a map sector.
 */
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class OccupationRemoveCommandSender
    {
        public AccountItem Account { get; set; }

        public int SectorId { get; set; }
    }
}
