/*
 * The occupation log's entry for an occupation that an account started.
 */
using System;

namespace Manager.Services.Log
{
    public class OccupationLog
    {
        public DateTime Timestamp { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; }

        public int ClanId { get; set; }

        public string ClanName { get; set; }

        public string ServerName { get; set; }
    }
}
