/*
 * Checks ABSParticipantService against the local ABS host. An enrollment writes an account to the
 * shared ledger, enrollment failures come back as specific statuses, and the lookups are not
 * implemented. Options builds one complete enrollment, and the tests vary only the participant
 * number, the client reference and the e-mail, changing the billing subproject where needed.
 */
using System;
using System.Collections.ObjectModel;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using Xunit;
using static ABS.Tests.AbsFixture;

namespace ABS.Tests
{
    [Collection("ABS")]
    public class ParticipantServiceTests
    {
        private readonly AbsFixture abs;
        private readonly IParticipantImpl service = new ABSParticipantService();

        public ParticipantServiceTests(AbsFixture abs)
        {
            this.abs = abs;
        }

        /// <summary>
        /// ParticipantNumber in the parms names the new participant. A repeated clientTransactionID
        /// is expected to give FAILOVER_SUCCESS, and allowRedemption false is expected to be stored
        /// as redemption status S.
        /// </summary>
        private static ConfigureParticipantSearchOptions Options(string participantNumber, string reference, string email = "sam.park@example.com") => new ConfigureParticipantSearchOptions
        {
            participantIdentity = new ParticipantIdentity { accountIdentifier = "sam", accountPassword = "secret", accountParms = Parms("ParticipantNumber", participantNumber, "SubClient", "C100", "Product", "P1") },
            participantDemographics = new ParticipantDemographics
            {
                contactName = new ContactName { firstName = "Sam", lastName = "Park" }, emailAddress = email,
                addresses = new Collection<Address> { new Address { addressLine1 = "5 Oak Lane", city = "Austin", countryCode = "US" } },
                contactNumbers = new Collection<ContactNumber> { new ContactNumber { phoneType = PhoneType.Home, phoneNumber = "5550199" } },
            },
            clientBillingDetails = new ClientTransactionDetails { projectNumber = "PRJ1", subProjectNumber = "SP1", clientTransactionID = reference },
            participantConfigurations = new ParticipantConfigurations { accountName = "Sam's points", allowRedemption = false, participantMiscConfigurations = new Collection<NameValueParameter> { new NameValueParameter { parameterName = "EmbossLine", parameterValue = "SAM PARK" } } },
        };

        [Fact]
        public void ConfigureParticipantEnrollsAndReturnsTheAccount()
        {
            // A unique participant number lets the Find below pick out exactly this enrollment in
            // the shared ledger.
            string participant = Unique("PAX");
            var result = service.ConfigureParticipant(Call(Options(participant, Unique("ENR"))));
            Assert.Equal("SUCCESS", result.status.StatusMessage);

            // The stored account is checked field by field: the name and emboss line come from the
            // configurations, and the address, home phone and password go into its demographics.
            var account = abs.Ledger.Accounts.Find(a => a.ParticipantNumber == participant);
            Assert.Equal(account.AccountNumber, result.participantIdentity.accountIdentifier);
            Assert.Equal("Sam's points", account.AccountName);
            Assert.Equal("SAM PARK", account.EmbossLine);
            Assert.Equal("S", account.RedemptionStatus);
            Assert.Equal("A", account.IssuanceStatus);
            Assert.Equal("Austin", account.Demographics.statementAddress.city);
            Assert.Equal("5550199", account.Demographics.homePhone);
            Assert.Equal("secret", account.Demographics.password);
            // The service is expected to have closed its connection by now; any connection still
            // established to the host fails this check.
            Assert.Equal(0, abs.OpenClientConnections());
        }

        [Fact]
        public void ConfigureParticipantFailuresMapInFlagOrder()
        {
            string reference = Unique("ENR");
            var first = service.ConfigureParticipant(Call(Options(Unique("PAX"), reference)));
            // The same reference with a new participant is expected as FAILOVER_SUCCESS, returning
            // the first enrollment's account instead of creating a second one.
            var repeated = service.ConfigureParticipant(Call(Options(Unique("PAX"), reference)));
            Assert.Equal("FAILOVER_SUCCESS", repeated.status.StatusMessage);
            Assert.Equal(first.participantIdentity.accountIdentifier, repeated.participantIdentity.accountIdentifier);

            var invalid = service.ConfigureParticipant(Call(Options(Unique("PAX"), Unique("ENR"), "not-an-address")));
            Assert.Equal("DATA_VALIDATION_ERROR", invalid.status.StatusMessage);
            // The single detail line names the bad e-mail and ends in "; ".
            Assert.Equal("emailAddress is not an e-mail address; ", Assert.Single(invalid.status.DetailedMessage));

            var billing = Options(Unique("PAX"), Unique("ENR"), "not-an-address");
            // Both the e-mail and the subproject are bad here, and CLIENT_BILLING_ERROR is
            // expected, so the billing failure takes precedence over the validation one.
            billing.clientBillingDetails.subProjectNumber = "SP-NONE";
            Assert.Equal("CLIENT_BILLING_ERROR", service.ConfigureParticipant(Call(billing)).status.StatusMessage);
        }

        [Fact]
        public void LookupsAnswerNotImplemented()
        {
            // The three lookups answer NOT_IMPLEMENTED for the data given here, while the verbose
            // configuration is expected to throw NotSupportedException instead of returning a
            // status.
            Assert.Equal("NOT_IMPLEMENTED", service.ParticipantConfiguration(Call("A2000001")).status.StatusMessage);
            Assert.Equal("NOT_IMPLEMENTED", service.ParticipantDemographics(Call("PAX1001")).status.StatusMessage);
            Assert.Equal("NOT_IMPLEMENTED", service.ParticipantToken(Call(new Collection<NameValueParameter>())).status.StatusMessage);
            Assert.Throws<NotSupportedException>(() => service.ParticipantConfigurationVerbose(Call("A2000001")));
        }
    }
}
