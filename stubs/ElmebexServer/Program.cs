/*
 * Starts the Elmebex stand-in server: ElmebexServer.exe PORT USERNAME PASSWORD [CAMERAS.json].
 * It listens on 127.0.0.1 until the process is stopped.
 */
using System;
using System.IO;
using System.Threading;

namespace ElmebexServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: ElmebexServer PORT USERNAME PASSWORD [CAMERAS.json]");
                return 2;
            }

            var cameras = args.Length > 3 ? args[3] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cameras.json");
            using (var server = new Server(int.Parse(args[0]), args[1], args[2], File.ReadAllText(cameras)))
            {
                server.Start();
                Console.WriteLine("Elmebex stand-in listening on " + server.Address);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
