/*
 * The machine's local time.
 */
using System;

namespace Manager.Common.Services.Time
{
    public class TimeService : ITimeService
    {
        public DateTime CurrentTime => DateTime.Now;
    }
}
