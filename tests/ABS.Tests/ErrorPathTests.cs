/*
 * Checks how the ABS services report failures as platform statuses: ABS faults, a missing client
 * attribute, an unreachable endpoint and method data of the wrong type. It also checks the
 * literals GetStringValue gives for enum members. Each test builds its own service and a data
 * object from AbsFixture.Call.
 */
using System;
using System.Linq;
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
        public void TypedFaultsMapByExceptionType()
        {
            var service = new ABSPointBankService();
            var identity = new ParticipantIdentity { accountIdentifier = "A2000002" };

            // An unknown client is expected to come back as PROCESS_FAILURE. The catalogue's
            // placeholders are filled as ABS, 500 and ProcessingError, and the fault's text
            // becomes the display message.
            var unknownClient = service.PointBalance(Call(identity, clientIdentifier: "NOBODY"));
            Assert.Equal("PROCESS_FAILURE", unknownClient.status.StatusMessage);
            Assert.Equal("Call to ABS failed with error 500: ProcessingError", unknownClient.status.DetailedMessage.Single());
            Assert.Equal("The partner or client identifier is not known to ABS.", unknownClient.status.DisplayMessage);

            // Call leaves a null ClientIdentifier out of the attributes, and this is expected to
            // give INVALID_REQUEST rather than a fault.
            var noClient = service.PointBalance(Call(identity, clientIdentifier: null));
            Assert.Equal("INVALID_REQUEST", noClient.status.StatusMessage);
        }

        [Theory]
        [InlineData("CARD9999")]
        [InlineData("CARD5002")]
        public void CardFaultsThatNameTheCardAreParticipantErrors(string card)
        {
            // Each card is expected to draw a fault that names the card, which is reported as
            // PARTICIPANT_ERROR.
            var result = new ABSPointBankService().PointBalance(Call(new ParticipantIdentity { bankIdentifier = "Blackhawk", accountIdentifier = card, accountParms = Parms("SubClient", "C100", "Product", "P9") }));
            Assert.Equal("PARTICIPANT_ERROR", result.status.StatusMessage);
        }

        [Fact]
        public void AnUnreachableServiceIsASubsystemException()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            // A port that was taken and released at once has no listener, so the service's call to
            // it fails.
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
                // The URL is put back in finally, even when the assert throws, so later tests in
                // the collection reach the host again.
                Environment.SetEnvironmentVariable("ABS_WEBSERVICE_URL", abs.Url);
            }
        }

        [Fact]
        public void TheWrapperTurnsAnExceptionIntoProcessFailure()
        {
            // A string is passed where IssuePointsSearchOptions is expected. The same filled
            // PROCESS_FAILURE detail that a fault gives shows the exception is caught and reported
            // instead of thrown.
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
            Assert.Equal("POST", HttpVerbs.POST.GetStringValue());
            Assert.Equal("PointHold", TransactionTypes.PointHold.GetStringValue());
            // A value with no enum member is expected to give an empty string, not an exception.
            Assert.Equal("", ((TransactionTypes)99).GetStringValue());
        }
    }
}
