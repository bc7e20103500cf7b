/*
 * Tests a single-use code service against one shared ledger fixture by issuing codes in batches
 * and then activating or voiding them. Each result is checked through its returned status and
 * echoed details, and through the fixture's account balances and flags. Activation and voiding
 * look a code up by its external token alone, so each test issues its codes first. Fresh values
 * from Unique keep tokens, batch ids and references apart from those of other tests on the same
 * ledger.
 */
using System.Collections.Generic;
using System.Linq;
using MarsFramework.Interfaces.Extensions;
using Obvifen.MMS.Entities;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.SingleUseCode;
using Xunit;
using static ABS.Tests.AbsFixture;

namespace ABS.Tests
{
    /// <summary>
    /// All tests in the "ABS" xUnit collection share one AbsFixture instance and do not run in
    /// parallel with one another.
    /// </summary>
    [Collection("ABS")]
    public class SingleUseCodeServiceTests
    {
        private readonly AbsFixture abs;
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test gets its own
        /// service object while the fixture stays shared.
        /// </summary>
        private readonly ISingleUseCodeImpl service = new ABSSingleUseCodeService();

        public SingleUseCodeServiceTests(AbsFixture abs)
        {
            this.abs = abs;
        }

        /// <summary>
        /// Every code in the batch carries project "PRJ1" and subproject "SP1", and each tuple
        /// becomes one participant in argument order. Calling it with no tuples sends an empty
        /// list.
        /// </summary>
        private IssueBatchSearchResult IssueBatch(params (string token, decimal value, string batchId)[] codes) =>
            service.IssueCodeBatch(Call(new IssueBatchSearchOptions
            {
                batchTransactionDetails = new SingleUseCodeTransactionDetails { clientTransactionDetails = new ClientTransactionDetails { projectNumber = "PRJ1", subProjectNumber = "SP1" } },
                issuedSingleUseCodeDetails = codes.Select(c => new SingleUseCodeParticipant { singleUseCode = new SingleUseCode { externalAccessToken = c.token, associatedValue = c.value, batchId = c.batchId } }).ToList(),
            }));

        /// <summary>
        /// Only the token and client transaction reference vary, so sending the same pair twice is
        /// a repeat of one activation.
        /// </summary>
        private static ActivateCodeSearchOptions Activation(string token, string reference) => new ActivateCodeSearchOptions
        {
            participant = new Participant
            {
                participantIdentity = new ParticipantIdentity { accountIdentifier = "ann" },
                contactInformation = new IndividualInformation { contactInformation = new ParticipantDemographics { contactName = new ContactName { firstName = "Ann", lastName = "Lee" }, emailAddress = "ann@example.com" } },
                participantConfigurations = new ParticipantConfigurations { accountName = "Ann's code", issuanceStatus = true },
            },
            singleUseCode = new SingleUseCode { externalAccessToken = token },
            activateSingleUseCodeDetails = new SingleUseCodeTransactionDetails { clientTransactionDetails = new ClientTransactionDetails { clientTransactionID = reference } },
        };

        [Fact]
        public void IssueCodeBatchOpensOneAccountPerCode()
        {
            string a = Unique("CODE"), b = Unique("CODE");
            var result = IssueBatch((a, 500, Unique("B")), (b, 250, Unique("B")));
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            Assert.Equal("PRJ1", result.batchTransactionDetails.clientTransactionDetails.projectNumber);
            // The codes come back in the order they were requested.
            Assert.Equal(new[] { a, b }, result.issuedSingleUseCodeDetails.Select(c => c.singleUseCode.externalAccessToken));
            Assert.Equal(new decimal?[] { 500, 250 }, result.issuedSingleUseCodeDetails.Select(c => c.singleUseCode.associatedValue));
            var first = result.issuedSingleUseCodeDetails[0];
            // The issued code is the ledger account number, and that account holds the associated
            // value, here 500.
            Assert.Equal(500, abs.Available(first.singleUseCode.code));
            Assert.StartsWith("T", first.transactionDetails.providerTransactionDetails.providerTransactionId);
        }

        [Fact]
        public void IssueCodeBatchFailuresMapInFlagOrder()
        {
            string batchId = Unique("B");
            var first = IssueBatch((Unique("CODE"), 5, batchId));
            // Reusing a batch id with a different token does not issue a new code. The service
            // replays the first batch's result instead.
            var repeated = IssueBatch((Unique("CODE"), 5, batchId));
            Assert.Equal("FAILOVER_SUCCESS", repeated.status.StatusMessage);
            var earlier = Assert.Single(repeated.issuedSingleUseCodeDetails);
            Assert.Equal(first.issuedSingleUseCodeDetails[0].singleUseCode.code, earlier.singleUseCode.code);
            Assert.Equal(first.issuedSingleUseCodeDetails[0].singleUseCode.serialNumber, earlier.singleUseCode.serialNumber);

            // An empty batch id is rejected before any code is issued.
            Assert.Equal("INVALID_TRANSACTIONID", IssueBatch((Unique("CODE"), 5, ""), (Unique("CODE"), 5, "")).status.StatusMessage);
            // An empty code list counts as a missing required field.
            Assert.Equal("MISSING_REQUIRED_FIELD", IssueBatch().status.StatusMessage);
        }

        [Fact]
        public void ActivateCodeConfirmsAnIssuedCode()
        {
            string token = Unique("CODE");
            var issued = IssueBatch((token, 100, Unique("B"))).issuedSingleUseCodeDetails.Single().singleUseCode;
            string reference = Unique("ACT");

            var result = service.ActivateCode(Call(Activation(token, reference)));
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            Assert.Equal(issued.code, result.singleUseCode.code);
            Assert.Equal(issued.serialNumber, result.singleUseCode.serialNumber);
            Assert.Equal(token, result.singleUseCode.externalAccessToken);
            // The parameters are compared in order as name=value strings.
            Assert.Equal(new[] { "clientNumber=C100", "productNumber=P1" }, result.singleUseCode.parms.Select(p => p.parameterName + "=" + p.parameterValue));
            Assert.Equal(reference, result.activateSingleUseCodeDetails.clientTransactionDetails.clientTransactionID);
            // The ledger account found by the issued code is marked activated and holds the
            // participant details from the request.
            var account = abs.Ledger.Accounts.Single(x => x.AccountNumber == issued.code);
            Assert.True(account.Activated);
            Assert.Equal("Lee", account.Demographics.lastName);

            // The same token and reference are sent again, so the earlier activation is replayed
            // with the same code.
            var again = service.ActivateCode(Call(Activation(token, reference)));
            Assert.Equal("FAILOVER_SUCCESS", again.status.StatusMessage);
            Assert.Equal(issued.code, again.singleUseCode.code);
            // An unknown token fails rather than creating a code.
            Assert.Equal("SINGLE_USE_CODE_ERROR", service.ActivateCode(Call(Activation(Unique("NONE"), Unique("ACT")))).status.StatusMessage);
            Assert.Equal("MISSING_REQUIRED_FIELD", service.ActivateCode(Call(new ActivateCodeSearchOptions())).status.StatusMessage);
        }

        [Fact]
        public void VoidCodeReversesTheCodeOnce()
        {
            string token = Unique("CODE");
            var issued = IssueBatch((token, 300, Unique("B"))).issuedSingleUseCodeDetails.Single().singleUseCode;
            // The void request is a local function so that the identical request can be sent a
            // second time.
            VoidCodeSearchResult Void() => service.VoidCode(Call(new VoidCodeSearchOptions { singleUseCode = new SingleUseCode { externalAccessToken = token, associatedValue = 300 } }));

            var result = Void();
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            Assert.Equal(300, result.singleUseCode.associatedValue);
            Assert.Equal(token, result.singleUseCode.externalAccessToken);
            // The project number was set at issue, since the void request does not carry it.
            Assert.Equal("PRJ1", result.voidSingleUseCodeDetails.clientTransactionDetails.projectNumber);
            // Voiding drains the account from 300 to 0.
            Assert.Equal(0, abs.Available(issued.code));

            // A second void of the same token fails, so a code is reversed at most once.
            Assert.Equal("SINGLE_USE_CODE_ERROR", Void().status.StatusMessage);
            Assert.Equal("MISSING_REQUIRED_FIELD", service.VoidCode(Call(new VoidCodeSearchOptions())).status.StatusMessage);
        }
    }
}
