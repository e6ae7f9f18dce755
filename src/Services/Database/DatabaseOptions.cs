/*
 * The local database's options.
 */
using System;

namespace Manager.Services.Database
{
    public class DatabaseOptions
    {
        public TimeSpan TimeToKeepPrivateMessages { get; set; } = TimeSpan.FromDays(7);
    }
}
