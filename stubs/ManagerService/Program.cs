/*
 * Runs the manager's web service stand-in on its own: ManagerService.exe [port] (default 8182),
 * with the seed file beside the exe.
 */
using System;
using System.IO;
using System.Threading;

namespace ManagerService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8182;
            var seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "managerservice.json");
            using (var host = new ManagerServiceHost(seed, port).Start())
            {
                Console.WriteLine("Manager web service stand-in on " + host.Url);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
