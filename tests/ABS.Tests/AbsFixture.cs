/*
 * Runs a SOAP host of the ABS web service inside the test process and gives the tests helpers to
 * build the data objects the platform hands each call and to open and read ledger accounts. The
 * constructor picks a free loopback port, publishes the host's URL through ABS_WEBSERVICE_URL,
 * loads ledger.json from the test output folder and starts the host on that ledger. The fixture
 * takes a lock on the shared Ledger for every read or change it makes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using AbsWebService;
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;

namespace ABS.Tests
{
    /// <summary>Runs the ABS stand-in in-process on a free loopback port for the whole test run.</summary>
    public sealed class AbsFixture : IDisposable
    {
        private readonly SoapHost host;
        /// <summary>
        /// Counts the accounts OpenAccount opens, so each gets its own T-ACC, T-SN, T-PAX and
        /// T-OPEN number, for example T-ACC3 on the third call.
        /// </summary>
        private int accounts;

        public AbsFixture()
        {
            // Binding port 0 makes the system choose a free port; the probe is stopped at once so
            // the host can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/ABSWebService/";
            // The variable is process-wide, so the services under test find the host through it.
            Environment.SetEnvironmentVariable("ABS_WEBSERVICE_URL", Url);
            Ledger = Ledger.Load(Path.Combine(AppContext.BaseDirectory, "ledger.json"));
            host = new SoapHost(Url, Ledger);
            host.Start();
        }

        public string Url { get; }
        public Ledger Ledger { get; }

        /// <summary>Opens an account of client C100, product P1 holding the given points; returns its identity.</summary>
        public ParticipantIdentity OpenAccount(long points)
        {
            lock (Ledger)
            {
                string id = (++accounts).ToString();
                var account = new Account { AccountNumber = "T-ACC" + id, SerialNumber = "T-SN" + id, ClientNumber = "C100", ProductNumber = "P1", ParticipantNumber = "T-PAX" + id, EnrollmentDate = DateTime.Now };
                // The opening balance exists only as this Issuance entry: OpenAccount(500)
                // followed by a 200-point hold is expected to leave 300 available.
                account.Transactions.Add(new Entry { Number = "T-OPEN" + id, Kind = "Issuance", Amount = points, Date = DateTime.Now.AddDays(-1) });
                Ledger.Accounts.Add(account);
                return new ParticipantIdentity { accountIdentifier = account.AccountNumber, accountParms = Parms("ParticipantNumber", account.ParticipantNumber, "SubClient", "C100", "Product", "P1") };
            }
        }

        public long Available(string accountNumber)
        {
            lock (Ledger)
                return Ledger.Accounts.Single(a => a.AccountNumber == accountNumber).Available;
        }

        /// <summary>Connections from a client to the stand-in that are still open.</summary>
        public int OpenClientConnections()
        {
            int port = new Uri(Url).Port;
            // Counts established connections on the whole machine whose remote port is the host's,
            // so sockets from any process to that port are counted.
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections().Count(c => c.RemoteEndPoint.Port == port && c.State == TcpState.Established);
        }

        /// <summary>
        /// Reads the arguments as name, value pairs and halves the count, so Parms("SubClient",
        /// "C100", "Product") gives one parm and drops the trailing name.
        /// </summary>
        public static Collection<AccountParm> Parms(params string[] nameValues) =>
            new Collection<AccountParm>(Enumerable.Range(0, nameValues.Length / 2).Select(i => new AccountParm { parmName = nameValues[2 * i], parmValue = nameValues[2 * i + 1] }).ToList());

        /// <summary>The data object the platform hands a call, for an application with the attributes the services read.</summary>
        public static ImplementationDataObject Call(object methodData, string program = null, string clientIdentifier = "ACME-WEB")
        {
            var app = new ApplicationData { ProgramIdentifier = program };
            // Null values are skipped, so clientIdentifier: null leaves ClientIdentifier out, and
            // GetAttributeValueByCd then returns null for it.
            foreach (var attribute in new Dictionary<string, string> { { "ClientIdentifier", clientIdentifier }, { "ProgramId", "REWARDS" }, { "ExternalMerchantNumber", "M-100" }, { "SubClient", "C100" }, { "Product", "P1" }, { "ProjectNumber", "PRJ1" }, { "SubProjectNumber", "SP1" } })
                if (attribute.Value != null)
                    app.Attributes.Add(attribute.Key, attribute.Value);
            return new ImplementationDataObject { MethodData = methodData, appData = app, iEvent = new MMSEvent { TransactionID = Guid.NewGuid(), ClientName = "tests" } };
        }

        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        public void Dispose() => host.Dispose();
    }

    /// <summary>
    /// Classes marked [Collection("ABS")] share this one fixture, and xUnit runs them one at a
    /// time, which the shared environment variable and ledger need.
    /// </summary>
    [CollectionDefinition("ABS")]
    public class AbsCollection : ICollectionFixture<AbsFixture>
    {
    }
}
