/*
 * Checks each IPointsBankImpl method of ABSPointBankService against the local ABS host: balance,
 * account info and statement reads, issuance, reversal, hold, redemption and return, and the
 * methods that are not implemented. Tests that move points open their own account with
 * AbsFixture.OpenAccount and check the result through Available. Read-only tests use accounts
 * already in the loaded ledger, such as A2000001 and A2000002. Details and Redeem build the common
 * requests, and each reference comes from Unique, so FAILOVER_SUCCESS appears only where a test
 * reuses a reference on purpose.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;
using static ABS.Tests.AbsFixture;

namespace ABS.Tests
{
    [Collection("ABS")]
    public class PointBankServiceTests
    {
        private readonly AbsFixture abs;
        private readonly IPointsBankImpl service = new ABSPointBankService();

        public PointBankServiceTests(AbsFixture abs)
        {
            this.abs = abs;
        }

        /// <summary>
        /// pointAmount is a string, so a non-number such as "ten" reaches the service's validation.
        /// PRJ1 and SP1 match the attributes Call sets, and a test changes one of them to get a
        /// billing error. A null descriptionName leaves the descriptions null rather than empty.
        /// </summary>
        private static PointTransactionDetails Details(string points, string reference, string descriptionName = null, string description = null) => new PointTransactionDetails
        {
            pointAmount = points,
            clientTransactionDetails = new ClientTransactionDetails { projectNumber = "PRJ1", subProjectNumber = "SP1", clientTransactionID = reference },
            pointTransactionDescriptions = descriptionName == null ? null : new Collection<NameValueParameter> { new NameValueParameter { parameterName = descriptionName, parameterValue = description } },
        };

        /// <summary>
        /// invoice is the redemption's reference, and program becomes ProgramIdentifier, so passing
        /// "1FS" turns on that program's extra output.
        /// </summary>
        private RedeemPointsSearchResult Redeem(ParticipantIdentity identity, string invoice, long points, string program = null) =>
            service.RedeemPoints(Call(new RedeemPointsSearchOptions { participantIdentity = identity, redemptionDetails = new RedemptionDetails { redemptionInformation = new RedemptionInformation { invoiceId = invoice, pointAmount = points, pointDescription = "Headphones" } } }, program));

        [Fact]
        public void PointBalanceReadsTheAccount()
        {
            // The account is expected to report its balance as the string "300", with conversion
            // rate 0.01 and currency USD.
            var result = service.PointBalance(Call(new ParticipantIdentity { accountIdentifier = "A2000002" }));
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            Assert.Equal("300", result.participant.pointBalance.pointBalance);
            Assert.Equal(0.01f, result.participant.pointBalance.pointConversionRate);
            Assert.Equal("USD", result.participant.pointBalance.pointCurrency);
            Assert.Equal("A2000002", result.participant.participantIdentity.accountIdentifier);

            // An unknown account is expected as a PARTICIPANT_ERROR status, not a fault.
            var unknown = service.PointBalance(Call(new ParticipantIdentity { accountIdentifier = "NO-SUCH" }));
            Assert.Equal("PARTICIPANT_ERROR", unknown.status.StatusMessage);
        }

        [Fact]
        public void PointBalanceOfACardProductAsksTheCardClient()
        {
            // A bank identifier with product P9 marks a card product. Its balance, here 250, is
            // expected from the card client rather than from the ledger.
            var result = service.PointBalance(Call(new ParticipantIdentity { bankIdentifier = "Intelispend", accountIdentifier = "CARD5001", accountParms = Parms("SubClient", "C100", "Product", "P9") }));
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            Assert.Equal("250", result.participant.pointBalance.pointBalance);
        }

        [Fact]
        public void RedeemPointsDebitsTheAccount()
        {
            var identity = abs.OpenAccount(1000);
            // The account is opened with 1000 and 400 are redeemed, so 600 must remain. Provider
            // ids are expected to start with T and reference codes with RC.
            var result = Redeem(identity, Unique("INV"), 400);
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            Assert.Equal(400, result.redemptionDetails.redemptionInformation.pointAmount);
            Assert.StartsWith("T", result.transactionInformation.providerTransactionId);
            Assert.StartsWith("RC", result.transactionInformation.transactionReferenceCode);
            Assert.Equal(600, abs.Available(identity.accountIdentifier));
        }

        [Fact]
        public void RedeemPointsFailuresMapToTheirStatuses()
        {
            var identity = abs.OpenAccount(1000);
            string invoice = Unique("INV");
            var first = Redeem(identity, invoice, 100);

            // The same invoice again is expected as FAILOVER_SUCCESS carrying the first
            // redemption's ids, with no second debit.
            var repeated = Redeem(identity, invoice, 100);
            Assert.Equal("FAILOVER_SUCCESS", repeated.status.StatusMessage);
            Assert.Equal(first.transactionInformation.providerTransactionId, repeated.transactionInformation.providerTransactionId);
            Assert.Equal(first.transactionInformation.transactionReferenceCode, repeated.transactionInformation.transactionReferenceCode);

            // 5000 is more than the 900 left after the first redemption.
            Assert.Equal("PAYMENT_POINTS_ERROR", Redeem(identity, Unique("INV"), 5000).status.StatusMessage);
            Assert.Equal("PARTICIPANT_ERROR", Redeem(new ParticipantIdentity { accountIdentifier = "NO-SUCH" }, Unique("INV"), 1).status.StatusMessage);
            // An empty invoice is expected as INVALID_TRANSACTIONID.
            Assert.Equal("INVALID_TRANSACTIONID", Redeem(identity, "", 1).status.StatusMessage);
            // 1000 minus only the first 100 gives 900, so neither the repeat nor any of the three
            // failures took points.
            Assert.Equal(900, abs.Available(identity.accountIdentifier));
        }

        [Fact]
        public void RedeemPointsForProgram1FSAddsTheABSError()
        {
            var identity = abs.OpenAccount(10);
            // With 10 points, a 50-point redemption in program 1FS fails, and ABS's error code and
            // text come back as a redeem parm in group ABSError.
            var failed = Redeem(identity, Unique("INV"), 50, "1FS");
            var parm = failed.redemptionDetails.redemptionInformation.redeemParms.Single();
            Assert.Equal("ABSError", parm.parmGroupName);
            Assert.Equal("4", parm.parmName);
            Assert.Equal("Not enough points", parm.parmValue);

            // A 5-point redemption outside that program succeeds and is expected to carry no
            // redeem parms at all.
            Assert.Null(Redeem(identity, Unique("INV"), 5).redemptionDetails.redemptionInformation.redeemParms);
        }

        [Fact]
        public void ReturnPointsCreditsARedemption()
        {
            var identity = abs.OpenAccount(1000);
            var redeemed = Redeem(identity, Unique("INV"), 400);
            // Each return has a new invoice but points at the redemption through
            // invoiceReferenceCode, the RC code Redeem returned.
            ReturnPointsSearchResult Return(string code, long points) => service.ReturnPoints(Call(new ReturnPointsSearchOptions { participantIdentity = identity, returnDetails = new ReturnDetails { returnInformation = new ReturnInformation { invoiceId = Unique("RET"), invoiceReferenceCode = code, pointAmount = points } } }));

            var result = Return(redeemed.transactionInformation.transactionReferenceCode, 150);
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            Assert.Equal(150, result.returnDetails.returnInformation.pointAmount);
            // 1000 - 400 + 150 = 750 available.
            Assert.Equal(750, abs.Available(identity.accountIdentifier));

            Assert.Equal("INVALID_TRANSACTIONID", Return("RC-NONE", 10).status.StatusMessage);
            // Of the 400 redeemed, 150 are already back, so returning 300 more would make 450 and
            // is expected as PAYMENT_POINTS_ERROR.
            Assert.Equal("PAYMENT_POINTS_ERROR", Return(redeemed.transactionInformation.transactionReferenceCode, 300).status.StatusMessage);
        }

        [Fact]
        public void IssuePointsCreditsTheParticipantNamedByAccountParms()
        {
            // The account is opened with 0, so Available afterwards equals only what is issued
            // here.
            var identity = abs.OpenAccount(0);
            var result = service.IssuePoints(Call(new IssuePointsSearchOptions { participantIdentity = identity, pointIssuanceDetails = Details("2000", Unique("ISS"), "issuanceDescription", "Quarterly award") }));
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            // The response is expected to echo the request's amount, billing project and
            // subproject, and description.
            Assert.Equal("2000", result.pointIssuanceDetails.pointAmount);
            Assert.Equal("PRJ1", result.pointIssuanceDetails.clientTransactionDetails.projectNumber);
            Assert.Equal("SP1", result.pointIssuanceDetails.clientTransactionDetails.subProjectNumber);
            Assert.Equal("Quarterly award", result.pointIssuanceDetails.pointTransactionDescriptions.Single().parameterValue);
            Assert.StartsWith("T", result.transactionInformation.providerTransactionId);
            Assert.Equal(2000, abs.Available(identity.accountIdentifier));
        }

        [Fact]
        public void IssuePointsFailuresMapInFlagOrder()
        {
            var identity = abs.OpenAccount(0);
            IssuePointsSearchResult Issue(ParticipantIdentity who, PointTransactionDetails details) => service.IssuePoints(Call(new IssuePointsSearchOptions { participantIdentity = who, pointIssuanceDetails = details }));

            string reference = Unique("ISS");
            var first = Issue(identity, Details("10", reference));
            // The same reference repeated is expected as FAILOVER_SUCCESS with the first
            // issuance's provider id, and it adds no second credit.
            var repeated = Issue(identity, Details("10", reference));
            Assert.Equal("FAILOVER_SUCCESS", repeated.status.StatusMessage);
            Assert.Equal(first.transactionInformation.providerTransactionId, repeated.transactionInformation.providerTransactionId);

            // There is no account number, only parms naming participant NOBODY, so the participant
            // has to be resolved from ParticipantNumber and the lookup fails on it.
            Assert.Equal("PARTICIPANT_ERROR", Issue(new ParticipantIdentity { accountParms = Parms("ParticipantNumber", "NOBODY", "SubClient", "C100", "Product", "P1") }, Details("10", Unique("ISS"))).status.StatusMessage);
            var billing = Details("10", Unique("ISS"));
            billing.clientTransactionDetails.projectNumber = "PRJ-NONE";
            Assert.Equal("CLIENT_BILLING_ERROR", Issue(identity, billing).status.StatusMessage);
            // "ten" is not a whole number, so it is expected as DATA_VALIDATION_ERROR with a
            // detail naming pointIssuanceAmount.
            var invalid = Issue(identity, Details("ten", Unique("ISS")));
            Assert.Equal("DATA_VALIDATION_ERROR", invalid.status.StatusMessage);
            Assert.Equal("pointIssuanceAmount must be a whole number of points above zero; ", invalid.status.DetailedMessage.Single());
            // Only the first 10 points were credited; the repeat and the three failures added
            // nothing.
            Assert.Equal(10, abs.Available(identity.accountIdentifier));
        }

        [Fact]
        public void ReversePointsDebitsTheParticipant()
        {
            var identity = abs.OpenAccount(500);
            // 500 - 120 leaves 380, which is checked below.
            var result = service.ReversePoints(Call(new ReversePointsSearchOptions { participantIdentity = identity, pointReversalDetails = Details("120", Unique("REV"), "reversalDescription", "Mistaken award") }));
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            Assert.Equal("120", result.pointReversalDetails.pointAmount);
            Assert.Equal("PRJ1", result.pointReversalDetails.clientTransactionDetails.projectNumber);
            Assert.StartsWith("T", result.transactionInformation.providerTransactionId);
            Assert.Equal(380, abs.Available(identity.accountIdentifier));
        }

        [Fact]
        public void HoldPointsSetsPointsAsideOnce()
        {
            var identity = abs.OpenAccount(500);
            string reference = Unique("HOLD");
            // Every call of Hold sends the same reference, so the second call is a repeat.
            HoldPointsSearchResult Hold() => service.HoldPoints(Call(new HoldPointsSearchOptions { participantIdentity = identity, pointHoldDetails = Details("200", reference, "holdDescription", "Deposit") }));

            // 500 - 200 leaves 300 available after the first hold.
            var held = Hold();
            Assert.Equal("SUCCESS", held.status.StatusMessage);
            Assert.Equal("200", held.pointHoldDetails.pointAmount);
            Assert.Equal(300, abs.Available(identity.accountIdentifier));

            // The repeat returns the first hold's id and leaves 300, so the points are set aside
            // only once.
            var again = Hold();
            Assert.Equal("FAILOVER_SUCCESS", again.status.StatusMessage);
            Assert.Equal(held.transactionInformation.providerTransactionId, again.transactionInformation.providerTransactionId);
            Assert.Equal(300, abs.Available(identity.accountIdentifier));
        }

        [Fact]
        public void TransactionHistoryListsTheStatement()
        {
            // Queries account A2000001 with a range kind and optional start and end dates.
            TransactionSearchResult Statement(TransactionRange range, string start = null, string end = null) =>
                service.TransactionHistory(Call(new TransactionSearchOptions { participantIdentity = new ParticipantIdentity { accountIdentifier = "A2000001" }, searchCriteria = new TransactionSearchCriteria { transactionRange = range, startDate = start, endDate = end } }));

            var all = Statement(TransactionRange.All);
            Assert.Equal("SUCCESS", all.status.StatusMessage);
            Assert.Equal(new[] { "T900001", "T900002" }, all.transactionHistory.pointTransaction.Select(t => t.transactionID).Take(2));
            var redemption = all.transactionHistory.pointTransaction[1];
            // A redemption is expected with a negative amount, here -1200, and with its
            // description text.
            Assert.Equal(-1200, redemption.pointAmount);
            Assert.Equal("Redemption", redemption.transactionType);
            Assert.Equal("Gift card", redemption.transactionDecriptions.Single().description);

            // A date range covering only the first entry is expected to return just T900001, with
            // 5000 as the ending amount for that range.
            var january = Statement(TransactionRange.DateRange, "2026-01-01", "2026-01-31");
            Assert.Equal("T900001", january.transactionHistory.pointTransaction.Single().transactionID);
            Assert.Equal(5000, january.transactionHistory.endingPointAmount);
        }

        [Fact]
        public void AccountInfoJoinsAccountAndParticipant()
        {
            var result = service.AccountInfo(Call(new ParticipantIdentity { accountIdentifier = "A2000001" }));
            Assert.Equal("SUCCESS", result.status.StatusMessage);
            var participant = result.participant;
            // The account parms are expected in this order: client, product, then participant
            // number.
            Assert.Equal(new[] { "clientNumber=C100", "productNumber=P1", "paxNumber=PAX1001" }, participant.participantIdentity.accountParms.Select(p => p.parmName + "=" + p.parmValue));
            var contact = participant.contactInformation.contactInformation;
            Assert.Equal("Jane", contact.contactName.firstName);
            Assert.Equal("Doe", contact.contactName.lastName);
            Assert.Equal("Ms", contact.contactName.title);
            Assert.Equal("jane.doe@example.com", contact.emailAddress);
            // The contact numbers may include entries without a number; exactly one has a number,
            // the home phone.
            Assert.Equal("Home=5550100", contact.contactNumbers.Where(n => n.phoneNumber != null).Select(n => n.phoneType + "=" + n.phoneNumber).Single());
            Assert.Equal("Springfield", contact.addresses.Single().city);
            Assert.Equal("Jane Doe Rewards", participant.participantConfigurations.accountName);
            // The account's flags are expected to come back as issuance on, redemption allowed and
            // not canceled.
            Assert.True(participant.participantConfigurations.issuanceStatus);
            Assert.True(participant.participantConfigurations.allowRedemption);
            Assert.False(participant.participantConfigurations.accountCanceled);
            Assert.Equal("EmbossLine=JANE DOE", participant.participantConfigurations.participantMiscConfigurations.Select(c => c.parameterName + "=" + c.parameterValue).Single());

            var unknown = service.AccountInfo(Call(new ParticipantIdentity { accountIdentifier = "NO-SUCH" }));
            Assert.Equal("PARTICIPANT_ERROR", unknown.status.StatusMessage);
        }

        [Fact]
        public void AccountInfoForProgram1FSAddsTheAccountFields()
        {
            var identity = abs.OpenAccount(700);
            // Sets the new account's enrollment project and subproject to PRJ1 and SP1, the values
            // Call supplies, while holding the ledger lock.
            lock (abs.Ledger)
            {
                var account = abs.Ledger.Accounts.Single(a => a.AccountNumber == identity.accountIdentifier);
                account.EnrollmentProjectNumber = "PRJ1";
                account.EnrollmentSubprojectNumber = "SP1";
            }
            // Program 1FS adds account fields to the misc configurations alongside EmbossLine.
            // Balance and available balance are both expected as 700, the opening amount, because
            // nothing has moved.
            var fields = service.AccountInfo(Call(new ParticipantIdentity { accountIdentifier = identity.accountIdentifier }, "1FS")).participant.participantConfigurations.participantMiscConfigurations.ToDictionary(c => c.parameterName, c => c.parameterValue);
            Assert.Equal("700", fields["accountBalanceField"]);
            Assert.Equal("700", fields["accountAvailableBalanceField"]);
            Assert.Equal("C100", fields["clientNumberField"]);
            Assert.Equal("S10", fields["superClientNumberField"]);
            Assert.Equal(identity.accountIdentifier, fields["accountNumberField"]);
            Assert.True(fields.ContainsKey("EmbossLine"));

            // Clearing the account's participant number is expected to make the 1FS lookup fail
            // with PARTICIPANT_ERROR.
            lock (abs.Ledger)
                abs.Ledger.Accounts.Single(a => a.AccountNumber == identity.accountIdentifier).ParticipantNumber = null;
            var noParticipant = service.AccountInfo(Call(new ParticipantIdentity { accountIdentifier = identity.accountIdentifier }, "1FS"));
            Assert.Equal("PARTICIPANT_ERROR", noParticipant.status.StatusMessage);
        }

        [Fact]
        public void CancelPointsAndDemographicsAnswerNotImplemented()
        {
            // Both methods are expected to answer NOT_IMPLEMENTED, even with empty options.
            Assert.Equal("NOT_IMPLEMENTED", service.CancelPoints(Call(new CancelPointsSearchOptions())).status.StatusMessage);
            Assert.Equal("NOT_IMPLEMENTED", service.Demographics(Call(new ParticipantIdentity())).status.StatusMessage);
        }
    }
}
