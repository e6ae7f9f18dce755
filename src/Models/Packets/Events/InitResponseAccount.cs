/*
 * One account of the init answer; Status is true while it is active.
 */
namespace Manager.Models.Packets.Events
{
    public class InitResponseAccount
    {
        public bool Status { get; set; }
    }
}
