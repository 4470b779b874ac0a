// Command line of the warehouse server stand-in: WmsServer.exe [port=5080] [dataFile].
using System;
using System.Threading;

namespace WmsServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            string dataFile = args.Length > 1 ? args[1] : null;
            using (var server = new Server(port, null, dataFile))
            {
                server.Start();
                Console.WriteLine("WmsServer: " + server.Url + (dataFile != null ? " data " + dataFile : "") + " (Enter or Ctrl+C stops it)");

                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                // With no console input (EOF), only a kill or Ctrl+C stops it.
                new Thread(() =>
                {
                    if (Console.ReadLine() != null)
                    {
                        stop.Set();
                    }
                })
                { IsBackground = true }.Start();
                stop.WaitOne();
            }
        }
    }
}
