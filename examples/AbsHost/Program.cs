// The platform's part, and no more: create the three ABS plug-ins through their host interfaces,
// hand each job an ImplementationDataObject, and print what comes back. Run it against the ABS
// stand-in (see README.md), with ABS_WEBSERVICE_URL set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ABS;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using MarsFramework.Interfaces.Extensions;
using Obvifen.MMS.Entities;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.SingleUseCode;

namespace AbsHost
{
    public static class Program
    {
        /// <summary>
        /// Every job shares this one ApplicationData through Call, so the attributes Main adds at
        /// its start reach every plug-in call, and those attributes have to be in place before the
        /// first job runs.
        /// </summary>
        private static readonly ApplicationData App = new ApplicationData { ProgramIdentifier = "1FS" };

        /// <summary>
        /// Wraps any request object, whatever its type, as MethodData. Each call gets a fresh event
        /// with a new Guid as TransactionID, so no two jobs share a transaction ID even though they
        /// share App.
        /// </summary>
        private static ImplementationDataObject Call(object methodData) =>
            new ImplementationDataObject { MethodData = methodData, appData = App, iEvent = new MMSEvent { TransactionID = Guid.NewGuid(), ClientName = "AbsHost" } };

        /// <summary>
        /// Prints one aligned row: the job padded to 28 characters, then the status code and
        /// message padded to 22, then the values. A null status prints "(no status)" rather than
        /// throwing, and values defaults to empty for jobs with nothing to show.
        /// </summary>
        private static void Show(string job, ServiceStatus status, string values = "")
        {
            Console.WriteLine("{0,-28} {1,-22} {2}", job, status == null ? "(no status)" : status.StatusCode + " " + status.StatusMessage, values);
        }

        /// <summary>
        /// Pairs consecutive strings as name and value. For example, ("ParticipantNumber", "PAX1",
        /// "Product", "P1") gives Range(0, 2) and so two AccountParm entries. With an odd count the
        /// last string is dropped, because Length / 2 rounds down.
        /// </summary>
        private static Collection<AccountParm> Parms(params string[] nameValues) =>
            new Collection<AccountParm>(Enumerable.Range(0, nameValues.Length / 2).Select(i => new AccountParm { parmName = nameValues[2 * i], parmValue = nameValues[2 * i + 1] }).ToList());

        /// <summary>
        /// Runs the jobs in a fixed order, because later jobs use what earlier ones produced: the
        /// code tokens from the batch, the account identifier from enrollment, and the reference
        /// code from the first redemption.
        /// </summary>
        public static void Main()
        {
            // Fills the shared App before any plug-in is created or called.
            foreach (var attribute in new Dictionary<string, string> { { "ClientIdentifier", "ACME-WEB" }, { "ProgramId", "REWARDS" }, { "ExternalMerchantNumber", "M-100" }, { "SubClient", "C100" }, { "Product", "P1" }, { "ProjectNumber", "PRJ1" }, { "SubProjectNumber", "SP2" } })
                App.Attributes.Add(attribute.Key, attribute.Value);
            IPointsBankImpl bank = new ABSPointBankService();
            IParticipantImpl participants = new ABSParticipantService();
            ISingleUseCodeImpl codes = new ABSSingleUseCodeService();
            // The time of day, to the second, is appended to tokens, account identifiers, invoice
            // IDs and client transaction IDs so that each run sends new references. Two runs
            // within the same second would send the same ones.
            string run = DateTime.Now.ToString("HHmmss");

            // Issues two codes worth 500 and 250. Token A is activated next and token B is voided
            // near the end, so those later requests must build their tokens the same way.
            var batch = codes.IssueCodeBatch(Call(new IssueBatchSearchOptions
            {
                batchTransactionDetails = new SingleUseCodeTransactionDetails { clientTransactionDetails = new ClientTransactionDetails { projectNumber = "PRJ1", subProjectNumber = "SP1" } },
                issuedSingleUseCodeDetails = new List<SingleUseCodeParticipant>
                {
                    new SingleUseCodeParticipant { singleUseCode = new SingleUseCode { externalAccessToken = "CODE-A" + run, associatedValue = 500, batchId = "BATCH-" + run + "-1" } },
                    new SingleUseCodeParticipant { singleUseCode = new SingleUseCode { externalAccessToken = "CODE-B" + run, associatedValue = 250, batchId = "BATCH-" + run + "-2" } },
                },
            }));
            // An empty string is printed when the response has no list. Otherwise each code is
            // printed with its serial number and value, joined by "; ".
            Show("IssueCodeBatch", batch.status, batch.issuedSingleUseCodeDetails == null ? "" : string.Join("; ", batch.issuedSingleUseCodeDetails.Select(c => c.singleUseCode.code + " serial " + c.singleUseCode.serialNumber + " value " + c.singleUseCode.associatedValue)));

            // Activates code A by its external token and attaches a participant, its contact
            // details and its configuration flags to it.
            var activated = codes.ActivateCode(Call(new ActivateCodeSearchOptions
            {
                participant = new Participant
                {
                    participantIdentity = new ParticipantIdentity { accountIdentifier = "winner" + run },
                    contactInformation = new IndividualInformation { contactInformation = new ParticipantDemographics { contactName = new ContactName { firstName = "Ann", lastName = "Lee" }, emailAddress = "ann.lee@example.com" } },
                    participantConfigurations = new ParticipantConfigurations { accountName = "Ann's code", issuanceStatus = true, allowRedemption = true, accountCanceled = false },
                },
                singleUseCode = new SingleUseCode { externalAccessToken = "CODE-A" + run },
                activateSingleUseCodeDetails = new SingleUseCodeTransactionDetails { clientTransactionDetails = new ClientTransactionDetails { clientTransactionID = "ACT-" + run } },
            }));
            Show("ActivateCode", activated.status, activated.singleUseCode == null ? "" : "code " + activated.singleUseCode.code + " serial " + activated.singleUseCode.serialNumber);

            // The same participant number goes into the enrollment parms, into the identity used
            // for the point jobs, and into the ParticipantDemographics lookup at the end.
            string paxNumber = "PAX" + run;
            var configured = participants.ConfigureParticipant(Call(new ConfigureParticipantSearchOptions
            {
                participantIdentity = new ParticipantIdentity { accountIdentifier = "sam" + run, accountPassword = "secret", accountParms = Parms("ParticipantNumber", paxNumber, "SubClient", "C100", "Product", "P1") },
                participantDemographics = new ParticipantDemographics
                {
                    contactName = new ContactName { title = "Mr", firstName = "Sam", lastName = "Park" }, emailAddress = "sam.park@example.com", unit = "12",
                    addresses = new Collection<Address> { new Address { addressLine1 = "5 Oak Lane", city = "Austin", stateProvince = "TX", postalCode = "73301", countryCode = "US" } },
                    contactNumbers = new Collection<ContactNumber> { new ContactNumber { phoneType = PhoneType.Home, phoneNumber = "5550199" } },
                },
                clientBillingDetails = new ClientTransactionDetails { projectNumber = "PRJ1", subProjectNumber = "SP1", clientTransactionID = "ENROLL-" + run },
                participantConfigurations = new ParticipantConfigurations { accountName = "Sam's points", issuanceStatus = true, allowRedemption = true, accountCanceled = false, participantMiscConfigurations = new Collection<NameValueParameter> { new NameValueParameter { parameterName = "EmbossLine", parameterValue = "SAM PARK" } } },
            }));
            // Taken from the response, not from the request. If the response has no
            // participantIdentity, this is null and every later job runs with a null
            // accountIdentifier.
            string account = configured.participantIdentity?.accountIdentifier;
            Show("ConfigureParticipant", configured.status, "account " + account);
            // This identity is reused by every point-bank job below. It repeats the enrollment
            // parms so that the account can be matched by participant number as well as by account
            // identifier.
            var identity = new ParticipantIdentity { accountIdentifier = account, accountParms = Parms("ParticipantNumber", paxNumber, "SubClient", "C100", "Product", "P1") };

            // The amount is sent as a string here, while redemptions and returns take numbers.
            var issued = bank.IssuePoints(Call(new IssuePointsSearchOptions
            {
                participantIdentity = identity,
                pointIssuanceDetails = new PointTransactionDetails { pointAmount = "2000", clientTransactionDetails = new ClientTransactionDetails { projectNumber = "PRJ1", subProjectNumber = "SP1", clientTransactionID = "ISS-" + run }, pointTransactionDescriptions = new Collection<NameValueParameter> { new NameValueParameter { parameterName = "issuanceDescription", parameterValue = "Quarterly award" } } },
            }));
            // The null-conditionals keep the row printing when a part of the response is missing;
            // a null concatenates as empty text.
            Show("IssuePoints", issued.status, "points " + issued.pointIssuanceDetails?.pointAmount + " transaction " + issued.transactionInformation?.providerTransactionId);

            // The balance is printed before and after the hold so the two can be compared.
            ShowBalance(bank, "PointBalance", identity);

            var held = bank.HoldPoints(Call(new HoldPointsSearchOptions { participantIdentity = identity, pointHoldDetails = new PointTransactionDetails { pointAmount = "300", clientTransactionDetails = new ClientTransactionDetails { clientTransactionID = "HOLD-" + run }, pointTransactionDescriptions = new Collection<NameValueParameter> { new NameValueParameter { parameterName = "holdDescription", parameterValue = "Hotel deposit" } } } }));
            Show("HoldPoints", held.status, "held " + held.pointHoldDetails?.pointAmount + " transaction " + held.transactionInformation?.providerTransactionId);
            ShowBalance(bank, "PointBalance after hold", identity);

            // Holds only the first redemption's result, since ?? assigns only while the variable
            // is null. The return below names that redemption's reference code.
            RedeemPointsSearchResult redeemed = null;
            // The first pass redeems 500 points. The second sends the same invoice ID as the
            // first. The third sends a different invoice ID with 999999 points, so it differs from
            // a new request only in its amount.
            foreach (var (job, points) in new[] { ("RedeemPoints", 500L), ("RedeemPoints again", 500L), ("RedeemPoints too many", 999999L) })
            {
                var result = bank.RedeemPoints(Call(new RedeemPointsSearchOptions { participantIdentity = identity, redemptionDetails = new RedemptionDetails { redemptionInformation = new RedemptionInformation { invoiceId = job == "RedeemPoints too many" ? "INV-X" + run : "INV-" + run, pointAmount = points, pointDescription = "Headphones" } } }));
                redeemed = redeemed ?? result;
                // The redeemParms of each result are printed as name=value pairs after "ABSError".
                // A missing list prints nothing.
                Show(job, result.status, "transaction " + result.transactionInformation?.providerTransactionId + " reference " + result.transactionInformation?.transactionReferenceCode + " ABSError " + string.Join(",", result.redemptionDetails?.redemptionInformation?.redeemParms?.Select(p => p.parmName + "=" + p.parmValue) ?? new string[0]));
            }

            // Returns 200 of the first redemption's points by naming that redemption's
            // transactionReferenceCode. redeemed was set on the first pass of the loop. If that
            // result had no transactionInformation, the reference code sent is null.
            var returned = bank.ReturnPoints(Call(new ReturnPointsSearchOptions { participantIdentity = identity, returnDetails = new ReturnDetails { returnInformation = new ReturnInformation { invoiceId = "RET-" + run, invoiceReferenceCode = redeemed.transactionInformation?.transactionReferenceCode, pointAmount = 200, pointDescription = "Returned headphones" } } }));
            Show("ReturnPoints", returned.status, "points " + returned.returnDetails?.returnInformation?.pointAmount + " transaction " + returned.transactionInformation?.providerTransactionId);

            var reversed = bank.ReversePoints(Call(new ReversePointsSearchOptions { participantIdentity = identity, pointReversalDetails = new PointTransactionDetails { pointAmount = "100", clientTransactionDetails = new ClientTransactionDetails { projectNumber = "PRJ1", subProjectNumber = "SP1", clientTransactionID = "REV-" + run } } }));
            Show("ReversePoints", reversed.status, "points " + reversed.pointReversalDetails?.pointAmount + " transaction " + reversed.transactionInformation?.providerTransactionId);
            ShowBalance(bank, "PointBalance", identity);

            // TransactionRange.All asks for the whole history, with no date bounds.
            var history = bank.TransactionHistory(Call(new TransactionSearchOptions { participantIdentity = identity, searchCriteria = new TransactionSearchCriteria { transactionRange = TransactionRange.All } }));
            Show("TransactionHistory", history.status, "ending balance " + history.transactionHistory?.endingPointAmount);
            // A response without history loops over an empty collection. Each transaction prints
            // on its own row, with its descriptions joined by " / ".
            foreach (var line in history.transactionHistory?.pointTransaction ?? new Collection<PointTransaction>())
                Console.WriteLine("{0,-28} {1,-22} {2} {3} {4}", "", line.transactionID, line.transactionType, line.pointAmount, string.Join(" / ", line.transactionDecriptions.Select(d => d.description)));

            // AccountInfo receives a bare identity that carries only the account identifier,
            // without the parms.
            var info = bank.AccountInfo(Call(new ParticipantIdentity { accountIdentifier = account }));
            // Only the participant is checked for null. When it is set, this line needs the nested
            // contact objects, at least one address, and the parm and misc lists to be present. Of
            // the misc configurations, only EmbossLine and accountBalanceField are printed.
            Show("AccountInfo", info.status, info.participant == null ? "" : info.participant.participantConfigurations.accountName + ", " + info.participant.contactInformation.contactInformation.contactName.firstName + " " + info.participant.contactInformation.contactInformation.contactName.lastName + ", " + info.participant.contactInformation.contactInformation.addresses[0].city
                + ", " + string.Join(" ", info.participant.contactInformation.contactInformation.contactNumbers.Where(n => n.phoneNumber != null).Select(n => n.phoneType + "=" + n.phoneNumber))
                + ", " + string.Join(" ", info.participant.participantIdentity.accountParms.Select(p => p.parmName + "=" + p.parmValue)) + ", " + string.Join(" ", info.participant.participantConfigurations.participantMiscConfigurations.Where(c => c.parameterName == "EmbossLine" || c.parameterName == "accountBalanceField").Select(c => c.parameterName + "=" + c.parameterValue)));

            // Queries a second identity that has a bankIdentifier, no ParticipantNumber parm and a
            // different Product parm. It is independent of the enrolled account.
            ShowBalance(bank, "PointBalance card", new ParticipantIdentity { bankIdentifier = "Intelispend", accountIdentifier = "CARD5001", accountParms = Parms("SubClient", "C100", "Product", "P9") });

            // Voids code B and sends the 250 it was issued with.
            var voided = codes.VoidCode(Call(new VoidCodeSearchOptions { singleUseCode = new SingleUseCode { externalAccessToken = "CODE-B" + run, associatedValue = 250 } }));
            Show("VoidCode", voided.status, "points " + voided.singleUseCode?.associatedValue + " transaction " + voided.voidSingleUseCodeDetails?.providerTransactionDetails?.providerTransactionId);

            // These calls send empty or minimal input, and only the status of each is printed.
            Show("CancelPoints", bank.CancelPoints(Call(new CancelPointsSearchOptions())).status);
            Show("Demographics", bank.Demographics(Call(identity)).status);
            Show("ParticipantConfiguration", participants.ParticipantConfiguration(Call(account)).status);
            Show("ParticipantDemographics", participants.ParticipantDemographics(Call(paxNumber)).status);
            Show("ParticipantToken", participants.ParticipantToken(Call(new Collection<NameValueParameter>())).status);
            // Only NotSupportedException is caught, and its type name is printed. If the call
            // returns normally, nothing is printed, and any other exception ends Main.
            try
            {
                participants.ParticipantConfigurationVerbose(Call(account));
            }
            catch (NotSupportedException e)
            {
                Console.WriteLine("{0,-28} {1}", "ParticipantConfigVerbose", e.GetType().Name);
            }
        }

        /// <summary>
        /// Makes one PointBalance call for the identity and prints the balance, the conversion rate
        /// and the currency.
        /// </summary>
        private static void ShowBalance(IPointsBankImpl bank, string job, ParticipantIdentity identity)
        {
            var balance = bank.PointBalance(Call(identity));
            // Null when the response has no participant or no balance, and the row then shows no
            // values.
            var points = balance.participant?.pointBalance;
            Show(job, balance.status, points == null ? "" : "balance " + points.pointBalance + " rate " + points.pointConversionRate + " " + points.pointCurrency);
        }
    }
}
