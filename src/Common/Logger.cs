/*
 * The log that the entities write their errors to (log4net, under the name "Manager").
 */
using System;
using log4net;

namespace Manager.Common
{
    public static class Logger
    {
        private static readonly ILog Log = LogManager.GetLogger("Manager");

        public static void WriteEx(Exception ex)
        {
            Log.Error(ex.Message, ex);
        }
    }
}
