using System;
using System.Linq;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;
using static ABS.Tests.AbsFixture;

namespace ABS.Tests
{
    [Collection("ABS")]
    public class FaultTests
    {
        private readonly AbsFixture abs;

        public FaultTests(AbsFixture abs)
        {
            this.abs = abs;
        }

        [Fact]
        public void TypedFaultsMapByExceptionType()
        {
            var service = new ABSPointBankService();
            var identity = new ParticipantIdentity { accountIdentifier = "A2000002" };

            var unknownClient = service.PointBalance(Call(identity, clientIdentifier: "NOBODY"));
            Assert.Equal("PROCESS_FAILURE", unknownClient.status.StatusMessage);
            Assert.Equal("Call to ABS failed with error 500: ProcessingError", unknownClient.status.DetailedMessage.Single());
            Assert.Equal("The partner or client identifier is not known to ABS.", unknownClient.status.DisplayMessage);

            var noClient = service.PointBalance(Call(identity, clientIdentifier: null));
            Assert.Equal("INVALID_REQUEST", noClient.status.StatusMessage);
        }

        [Theory]
        [InlineData("CARD9999")]
        [InlineData("CARD5002")]
        public void CardFaultsThatNameTheCardAreParticipantErrors(string card)
        {
            var result = new ABSPointBankService().PointBalance(Call(new ParticipantIdentity { bankIdentifier = "Blackhawk", accountIdentifier = card, accountParms = Parms("SubClient", "C100", "Product", "P9") }));
            Assert.Equal("PARTICIPANT_ERROR", result.status.StatusMessage);
        }
    }
}
