// Stand-in for an instrument: the device end of the TCP link. Start it with
//   mono stubs/Instrument/bin/Debug/Quasavel.Stubs.Instrument.exe [port]
// (default port 2000). It serves on 127.0.0.1 and answers discovery on UDP of the same port.
using System;
using System.Threading;

namespace Quasavel.Stubs.Instrument
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = StandIn.DefaultPort;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: Quasavel.Stubs.Instrument.exe [port]");
                return 1;
            }

            StandIn standIn = StandIn.Start(port);
            Console.WriteLine("Stand-in instrument listening on 127.0.0.1:{0} (discovery on UDP {0}).", port);

            // Runs until the process is ended (Ctrl+C stops the controller first).
            ManualResetEvent stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
            {
                e.Cancel = true;
                stopped.Set();
            };
            stopped.WaitOne();
            standIn.Stop();
            return 0;
        }
    }
}
