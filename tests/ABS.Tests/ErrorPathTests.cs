using System;
using Mars.Shared;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;
using static ABS.Tests.AbsFixture;

namespace ABS.Tests
{
    [Collection("ABS")]
    public class ErrorPathTests
    {
        private readonly AbsFixture abs;

        public ErrorPathTests(AbsFixture abs)
        {
            this.abs = abs;
        }

        [Fact]
        public void AnUnreachableServiceIsASubsystemException()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int closedPort = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("ABS_WEBSERVICE_URL", "http://127.0.0.1:" + closedPort + "/ABSWebService/");
            try
            {
                var result = new ABSPointBankService().PointBalance(Call(new ParticipantIdentity { accountIdentifier = "A2000002" }));
                Assert.Equal("SUBSYTEM_EXCEPTION", result.status.StatusMessage);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ABS_WEBSERVICE_URL", abs.Url);
            }
        }

        [Fact]
        public void TheWrapperTurnsAnExceptionIntoProcessFailure()
        {
            var result = new ABSPointBankService().IssuePoints(Call("not the search options"));
            Assert.Equal("PROCESS_FAILURE", result.status.StatusMessage);
            Assert.Equal("Call to ABS failed with error 500: ProcessingError", Assert.Single(result.status.DetailedMessage));
            Assert.Equal("PROCESS_FAILURE", new ABSParticipantService().ConfigureParticipant(Call(42)).status.StatusMessage);
        }

        [Fact]
        public void GetStringValueGivesTheServiceLiterals()
        {
            Assert.Equal("miles", PointTypes.Miles.GetStringValue());
            Assert.Equal("points", PointTypes.Points.GetStringValue());
            Assert.Equal("GET", HttpVerbs.GET.GetStringValue());
            Assert.Equal("POST", HttpVerbs.PUT.GetStringValue());
            Assert.Equal("PointHold", TransactionTypes.PointHold.GetStringValue());
            Assert.Equal("", TransactionTypes.PointReturn.GetStringValue());
        }
    }
}
