/*
 * Forces a generation-0 garbage collection and logs how many such collections had happened. When
 * the process working set reaches 700 MB or more, it also logs the memory size in megabytes. The
 * command does nothing at all until the runtime has performed at least one generation-0
 * collection.
 */
using System;
using Manager.Services.Logging;
using PureMVC.Interfaces;

namespace Manager.Controller.Utility
{
    public class GarbageCollectorCommand : BaseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            const int MB_1 = 1024 * 1024;
            // 700 × 1,048,576 = 734,003,200 bytes, which still fits in an int.
            const int MEMORY_LIMIT = MB_1 * 700;

            var garbageCollectorId = 0;

            var garbageCollectorsCount = GC.CollectionCount(garbageCollectorId);

            // GC.CollectionCount(0) is the number of generation-0 collections so far. Zero skips
            // both the forced collection and the logging.
            if (garbageCollectorsCount <= 0)
                return;

            GC.Collect(garbageCollectorId, GCCollectionMode.Forced);

            var logger = new Logger();

            logger.Log(new
            {
                GarbageCollector = new
                {
                    Id = garbageCollectorId,
                    Count = garbageCollectorsCount
                }
            });

            // Environment.WorkingSet is the physical memory mapped to the process, in bytes. For
            // example, 838,860,800 bytes logs 800.0 megabytes.
            var workingSet = Environment.WorkingSet;

            if (workingSet < MEMORY_LIMIT)
                return;

            logger.Log(new
            {
                MemoryStatistics = new
                {
                    PrivateMemorySizeMegabytes = workingSet/(double) MB_1
                }
            });
        }
    }
}
