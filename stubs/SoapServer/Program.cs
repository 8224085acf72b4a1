// Stand-in for the far side of the program's web services: starts StandInServer on 127.0.0.1.
// Usage: mono SoapServer.exe <port> <dataDir> [version]
//   dataDir: sms.txt is written here (one line per SMS); update/ and admsg.xml are read if present.
//   version: the newest program version GetVersion answers (none: no update).
using System;
using System.Threading;

namespace SoapServer
{
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SoapServer.exe <port> <dataDir> [version]");
                return 2;
            }
            StandInServer server = new StandInServer(int.Parse(args[0]), args[1], args.Length > 2 ? args[2] : "");
            server.Start();
            Console.WriteLine("SoapServer listening on " + server.Prefix);
            // Runs until the process is ended.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
