// Replacement of the Velmenix content web service (ITabletService, in FenviNia), written for this project.
// Command line: ContentServer.exe [port] [data file]; port 0 (the default) takes a free port. Runs until Ctrl+C or kill.
using System;
using System.Threading;

namespace Velmenix.ContentService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: ContentServer.exe [port, 0 for a free one] [data file]");
                return 2;
            }
            var server = args.Length > 1 ? new ContentServer(args[1]) : new ContentServer();
            server.Start(port);
            Console.WriteLine("ContentServer listening on " + server.BaseUrl);
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
