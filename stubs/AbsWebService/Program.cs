// Stand-in for the ABS SOAP web service, which can't be had on this machine. It listens at
// ABS_WEBSERVICE_URL and answers the operations that src/ calls from an in-memory ledger seeded
// from ledger.json beside it.
using System;
using System.IO;
using System.Threading;

namespace AbsWebService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string url = Environment.GetEnvironmentVariable("ABS_WEBSERVICE_URL");
            if (string.IsNullOrWhiteSpace(url))
            {
                Console.Error.WriteLine("Set ABS_WEBSERVICE_URL, e.g. http://127.0.0.1:5080/ABSWebService/");
                return 2;
            }
            string seed = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "ledger.json");
            using (var host = new SoapHost(url, Ledger.Load(seed)))
            {
                host.Start();
                Console.WriteLine("ABS stand-in listening at {0} (ledger {1}); Ctrl+C stops it.", url, seed);
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.Wait();
            }
            return 0;
        }
    }
}
