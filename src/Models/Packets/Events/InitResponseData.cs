/*
 * The data of the init answer: the accounts with their status.
 */
using System.Collections.Generic;

namespace Manager.Models.Packets.Events
{
    public class InitResponseData
    {
        public List<InitResponseAccount> Accounts { get; set; } = new List<InitResponseAccount>();
    }
}
