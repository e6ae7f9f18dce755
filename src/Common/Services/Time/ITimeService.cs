/*
 * The current time, for names and stamps that carry it.
 */
using System;

namespace Manager.Common.Services.Time
{
    public interface ITimeService
    {
        DateTime CurrentTime { get; }
    }
}
