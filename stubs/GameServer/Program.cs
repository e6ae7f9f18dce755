/*
 * Runs the game server stand-in on its own: GameServer.exe [port] (default 8181), with the seed
 * file beside the exe.
 */
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8181;
            var seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            using (var host = new GameServerHost(seed, port).Start())
            {
                Console.WriteLine("Game server stand-in on " + host.Url);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
