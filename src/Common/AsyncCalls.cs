/*
 * Runs a call on a pool thread, one call of a queue at a time, then its completion with the state;
 * an error goes to the failure handler, else to the log.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Manager.Common
{
    public static class AsyncCalls
    {
        private static readonly ConcurrentDictionary<Queue, object> Locks = new ConcurrentDictionary<Queue, object>();

        public static void Begin(Queue queue, WaitCallback call, object state, WaitCallback completed, Action<Exception> failed)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    lock (Locks.GetOrAdd(queue, q => new object()))
                        call(state);
                    completed?.Invoke(state);
                }
                catch (Exception ex)
                {
                    if (failed != null)
                        failed(ex);
                    else
                        Logger.WriteEx(ex);
                }
            });
        }
    }
}
