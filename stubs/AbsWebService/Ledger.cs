// Stand-in for the ABS SOAP web service: the ledger behind it. Accounts with their client,
// product and participant numbers, balances, holds and transactions, seeded from ledger.json.
// Each public method is one ABS operation, named as in the service contract.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using ABS;

namespace AbsWebService
{
    public sealed class Product
    {
        public string ProductNumber { get; set; }
        public float PointValue { get; set; }
        public string Currency { get; set; }
        public bool Card { get; set; }
    }

    public sealed class Project
    {
        public string ProjectNumber { get; set; }
        public List<string> Subprojects { get; set; } = new List<string>();
    }

    public sealed class Client
    {
        public string ClientNumber { get; set; }
        public string ClientName { get; set; }
        public string SuperClientNumber { get; set; }
        public List<Product> Products { get; set; } = new List<Product>();
        public List<Project> Projects { get; set; } = new List<Project>();
    }

    public sealed class Entry
    {
        public string Number { get; set; }
        public string Kind { get; set; }
        /// <summary>Signed effect on the balance; for a hold, the points it holds, negative.</summary>
        public long Amount { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string IndicativeData1 { get; set; }
        public string IndicativeData2 { get; set; }
        /// <summary>The caller's reference (merchant or external reference number).</summary>
        public string Reference { get; set; }
        /// <summary>The code a later return names to find this transaction.</summary>
        public string ReferenceCode { get; set; }
        /// <summary>On a return, the code of the redemption it returns.</summary>
        public string RelatedReferenceCode { get; set; }
        public bool IsHold => Kind == "Hold";
    }

    public sealed class Account
    {
        public string AccountNumber { get; set; }
        public string SerialNumber { get; set; }
        public string ClientNumber { get; set; }
        public string ProductNumber { get; set; }
        public string ParticipantNumber { get; set; }
        public string AccountName { get; set; }
        public string EmbossLine { get; set; }
        public string IssuanceStatus { get; set; } = "A";
        public string RedemptionStatus { get; set; } = "U";
        public string CanceledStatus { get; set; } = "U";
        /// <summary>False for a single-use code issued in a batch and not yet confirmed.</summary>
        public bool Activated { get; set; } = true;
        public bool CardBalanceUnavailable { get; set; }
        public string EnrollmentProjectNumber { get; set; }
        public string EnrollmentSubprojectNumber { get; set; }
        public DateTime EnrollmentDate { get; set; }
        public Demographics Demographics { get; set; }
        public List<Entry> Transactions { get; set; } = new List<Entry>();

        public long Balance => Transactions.Where(t => !t.IsHold).Sum(t => t.Amount);
        public long OnHold => -Transactions.Where(t => t.IsHold).Sum(t => t.Amount);
        public long Available => Balance - OnHold;
        public bool Canceled => CanceledStatus == "C";
    }

    public sealed class Ledger
    {
        public List<string> ClientIdentifiers { get; set; } = new List<string>();
        public List<string> PartnerIdentifiers { get; set; } = new List<string>();
        public List<string> Merchants { get; set; } = new List<string>();
        public List<Client> Clients { get; set; } = new List<Client>();
        public List<Account> Accounts { get; set; } = new List<Account>();

        private int sequence = 100000;
        /// <summary>Every reference the ledger has answered, by kind, with what it answered.</summary>
        private readonly Dictionary<string, object> answered = new Dictionary<string, object>();

        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true };

        public static Ledger Load(string path)
        {
            return JsonSerializer.Deserialize<Ledger>(File.ReadAllText(path), Json);
        }

        private string Next(string prefix) => prefix + (++sequence).ToString(CultureInfo.InvariantCulture);

        // ---- the caller, and the numbers a request names ----

        private void CheckCaller(string partnerIdentifier, string clientIdentifier)
        {
            if (string.IsNullOrEmpty(partnerIdentifier) || string.IsNullOrEmpty(clientIdentifier))
                throw new AbsFault("RequestFormatException", "partnerIdentifier and clientIdentifier are required.");
            if (!PartnerIdentifiers.Contains(partnerIdentifier) || !ClientIdentifiers.Contains(clientIdentifier))
                throw new AbsFault("RequestValidationException", "The partner or client identifier is not known to ABS.");
        }

        private Account FindAccount(AccountRequest request)
        {
            CheckCaller(request?.partnerIdentifier, request?.clientIdentifier);
            return string.IsNullOrEmpty(request.accountNumber) ? null : Accounts.FirstOrDefault(a => a.AccountNumber == request.accountNumber);
        }

        /// <summary>What a participant request names: its client, product and account, each null when unknown.</summary>
        private sealed class Named
        {
            public Client Client;
            public Product Product;
            public Account Account;
        }

        private Named Find(string partnerIdentifier, string clientIdentifier, string clientNumber, string productNumber, string participantNumber)
        {
            CheckCaller(partnerIdentifier, clientIdentifier);
            var named = new Named { Client = Clients.FirstOrDefault(c => c.ClientNumber == clientNumber) };
            named.Product = named.Client?.Products.FirstOrDefault(p => p.ProductNumber == productNumber);
            if (named.Product != null && !string.IsNullOrEmpty(participantNumber))
                named.Account = Accounts.FirstOrDefault(a => a.ClientNumber == clientNumber && a.ProductNumber == productNumber && a.ParticipantNumber == participantNumber);
            return named;
        }

        private Named Find(ParticipantRequest request)
        {
            return Find(request?.partnerIdentifier, request?.clientIdentifier, request?.clientNumber, request?.productNumber, request?.participantNumber);
        }

        private static bool ProjectKnown(Client client, string projectNumber) => client != null && client.Projects.Any(p => p.ProjectNumber == projectNumber);

        private static bool SubprojectKnown(Client client, string projectNumber, string subprojectNumber) =>
            client != null && client.Projects.Any(p => p.ProjectNumber == projectNumber && p.Subprojects.Contains(subprojectNumber));

        private static ValidationErrorType[] CheckAmount(string amount, string field, out long points)
        {
            if (long.TryParse(amount, NumberStyles.Integer, CultureInfo.InvariantCulture, out points) && points > 0)
                return null;
            return new[] { new ValidationErrorType { errorTypeCode = "INVALID_AMOUNT", errorTypeMessage = field + " must be a whole number of points above zero" } };
        }

        private Entry Post(Account account, string kind, long amount, string reference, string description, string description2 = null, string description3 = null, string indicativeData1 = null, string indicativeData2 = null)
        {
            var entry = new Entry
            {
                Number = Next("T"), Kind = kind, Amount = amount, Date = DateTime.Now, Reference = reference,
                Description = description, Description2 = description2, Description3 = description3,
                IndicativeData1 = indicativeData1, IndicativeData2 = indicativeData2,
            };
            account.Transactions.Add(entry);
            return entry;
        }

        // ---- point bank ----

        public PointBalanceResponse getPointBalance(PointBalanceRequest request)
        {
            Account account = FindAccount(request?.accountRequest);
            if (account == null)
                return new PointBalanceResponse { accountNumber = request.accountRequest.accountNumber, pointBalanceFailure = new PointBalanceFailure { accountNumberError = true, failureMessage = "Account not found" }, publicMessage = "The account was not found." };
            Product product = Clients.First(c => c.ClientNumber == account.ClientNumber).Products.First(p => p.ProductNumber == account.ProductNumber);
            return new PointBalanceResponse { accountNumber = account.AccountNumber, pointBalance = account.Available, pointCurrencyValue = product.PointValue, pointCurrency = product.Currency, pointBalanceSuccess = true };
        }

        public ABS_CardBalance.CardBalanceResponse getCardBalance(ABS_CardBalance.CardBalanceRequest request)
        {
            ABS_CardBalance.ParticipantRequest participant = request?.participantRequest;
            Named named = Find(participant?.partnerIdentifier, participant?.clientIdentifier, participant?.clientNumber, participant?.productNumber, participant?.participantNumber);
            if (string.IsNullOrEmpty(participant.participantNumber))
                return new ABS_CardBalance.CardBalanceResponse { pointBalanceFailure = new ABS_CardBalance.PointBalanceFailure { accountNumberError = true, failureMessage = "No card was named" }, publicMessage = "No card was named." };
            if (named.Account == null || !named.Product.Card)
                throw new AbsFault("ServerException", "Invalid Quote ID or PID, Card not found.", true);
            if (named.Account.CardBalanceUnavailable)
                throw new AbsFault("ServerException", "We are unable to obtain a balance for this card", true);
            return new ABS_CardBalance.CardBalanceResponse { accountNumber = named.Account.AccountNumber, cardBalance = named.Account.Available.ToString(CultureInfo.InvariantCulture), cardBalanceSuccess = true };
        }

        public RedeemPointsResponse doRedeemPoints(RedeemPointsRequest request)
        {
            Account account = FindAccount(request?.accountRequest);
            var response = new RedeemPointsResponse { accountNumber = request.accountRequest.accountNumber, merchantReferenceNumber = request.merchantReferenceNumber, externalMerchantNumber = request.externalMerchantNumber };
            var failure = new RedeemPointsFailure();
            long points = 0;
            ValidationErrorType[] invalid;
            string key = "redeem|" + request.accountRequest.accountNumber + "|" + request.merchantReferenceNumber;
            if (account == null) { failure.accountNumberError = true; response.errorCode = 1; failure.failureMessage = "Account not found"; }
            else if (string.IsNullOrEmpty(request.merchantReferenceNumber)) { failure.merchantReferenceNumberError = true; response.errorCode = 2; failure.failureMessage = "A merchant reference number is required"; }
            else if (!Merchants.Contains(request.externalMerchantNumber)) { failure.externalMerchantNumberError = true; response.errorCode = 3; failure.failureMessage = "Merchant not known"; }
            else if (answered.TryGetValue(key, out object earlier))
            {
                var entry = (Entry)earlier;
                failure.preexistingTransactionError = true; failure.preexistingTransactionNumber = entry.Number; failure.preexistingRelatedTransactionReferenceCode = entry.ReferenceCode;
                response.errorCode = 5; failure.failureMessage = "This merchant reference was redeemed before";
            }
            else if ((invalid = CheckAmount(request.pointRedemptionAmount, "pointRedemptionAmount", out points)) != null) { response.errorCode = 6; failure.failureMessage = invalid[0].errorTypeMessage; }
            else if (account.Canceled || account.RedemptionStatus == "S" || !account.Activated) { response.errorCode = 7; failure.failureMessage = "The account does not allow redemptions"; }
            else if (points > account.Available) { failure.insufficientPointsError = true; response.errorCode = 4; failure.failureMessage = "Not enough points"; }
            else
            {
                Entry entry = Post(account, "Redemption", -points, request.merchantReferenceNumber, request.redemptionDescription);
                entry.ReferenceCode = Next("RC");
                answered.Add(key, entry);
                response.pointRedemptionAmount = points;
                response.transactionNumber = entry.Number;
                response.relatedTransactionReferenceCode = entry.ReferenceCode;
                response.accountSerialNumber = account.SerialNumber;
                response.redeemPointsSuccess = true;
                return response;
            }
            response.reason = failure.failureMessage;
            response.redeemPointsFailure = failure;
            response.publicMessage = failure.failureMessage + ".";
            return response;
        }

        public ReturnPointsResponse doReturnPoints(ReturnPointsRequest request)
        {
            Account account = FindAccount(request?.accountRequest);
            var response = new ReturnPointsResponse { accountNumber = request.accountRequest.accountNumber, merchantReferenceNumber = request.merchantReferenceNumber, externalMerchantNumber = request.externalMerchantNumber, relatedTransactionReferenceCode = request.relatedTransactionReferenceCode };
            var failure = new ReturnPointsFailure();
            string key = "return|" + request.accountRequest.accountNumber + "|" + request.merchantReferenceNumber;
            Entry redemption = account?.Transactions.FirstOrDefault(t => t.Kind == "Redemption" && t.ReferenceCode == request.relatedTransactionReferenceCode);
            long points = 0;
            ValidationErrorType[] invalid;
            if (account == null) { failure.accountNumberError = true; failure.failureMessage = "Account not found"; }
            else if (string.IsNullOrEmpty(request.merchantReferenceNumber)) { failure.merchantReferenceNumberError = true; failure.failureMessage = "A merchant reference number is required"; }
            else if (!Merchants.Contains(request.externalMerchantNumber)) { failure.externalMerchantNumberError = true; failure.failureMessage = "Merchant not known"; }
            else if (answered.TryGetValue(key, out object earlier))
            {
                var entry = (Entry)earlier;
                failure.preexistingTransactionError = true; failure.preexistingTransactionNumber = entry.Number; failure.preexistingRelatedTransactionReferenceCode = entry.ReferenceCode;
                failure.failureMessage = "This merchant reference was returned before";
            }
            else if (redemption == null) { failure.relatedTransactionReferenceCodeError = true; failure.failureMessage = "No redemption has that reference code"; }
            else if ((invalid = CheckAmount(request.pointReturnAmount, "pointReturnAmount", out points)) != null) failure.failureMessage = invalid[0].errorTypeMessage;
            else if (points > -redemption.Amount - account.Transactions.Where(t => t.Kind == "Return" && t.RelatedReferenceCode == redemption.ReferenceCode).Sum(t => t.Amount))
            {
                failure.insufficientReturnablePointsError = true; failure.failureMessage = "Fewer points are returnable";
            }
            else
            {
                Entry entry = Post(account, "Return", points, request.merchantReferenceNumber, request.returnDescription);
                entry.ReferenceCode = Next("RC");
                entry.RelatedReferenceCode = redemption.ReferenceCode;
                answered.Add(key, entry);
                response.pointReturnAmount = points;
                response.transactionNumber = entry.Number;
                response.returnPointsSuccess = true;
                return response;
            }
            response.returnPointsFailure = failure;
            response.publicMessage = failure.failureMessage + ".";
            return response;
        }

        public IssuePointsResponse doIssuePoints(IssuePointsRequest request)
        {
            Named named = Find(request?.participantRequest);
            ParticipantRequest participant = request.participantRequest;
            var response = new IssuePointsResponse
            {
                clientNumber = participant.clientNumber, productNumber = participant.productNumber, participantNumber = participant.participantNumber,
                projectNumber = request.projectNumber, subprojectNumber = request.subprojectNumber, pointIssuanceAmount = request.pointIssuanceAmount,
                externalReferenceNumber = request.externalReferenceNumber, externalMerchantNumber = request.externalMerchantNumber,
            };
            var failure = new IssuePointsFailure();
            string key = "issue|" + request.externalReferenceNumber;
            long points = 0;
            if (named.Client == null) failure.clientNumberError = true;
            else if (named.Product == null) failure.productNumberError = true;
            else if (named.Account == null) failure.participantNumberError = true;
            else if (!ProjectKnown(named.Client, request.projectNumber)) failure.projectNumberError = true;
            else if (!SubprojectKnown(named.Client, request.projectNumber, request.subprojectNumber)) failure.subprojectNumberError = true;
            else if (string.IsNullOrEmpty(request.externalReferenceNumber)) failure.externalReferenceNumberError = true;
            else if (!Merchants.Contains(request.externalMerchantNumber)) failure.externalMerchantNumberError = true;
            else if (answered.TryGetValue(key, out object earlier)) { failure.preexistingTransactionError = true; failure.preexistingTransactionNumber = ((Entry)earlier).Number; }
            else if ((failure.validationErrorType = CheckAmount(request.pointIssuanceAmount, "pointIssuanceAmount", out points)) != null) failure.validationError = true;
            else if (named.Account.Canceled || named.Account.IssuanceStatus == "I") failure.accountNotFundableError = true;
            else
            {
                Entry entry = Post(named.Account, "Issuance", points, request.externalReferenceNumber, request.issuanceDescription, request.issuanceDescription2, request.issuanceDescription3, request.indicativeData1, request.indicativeData2);
                answered.Add(key, entry);
                response.transactionNumber = entry.Number;
                response.issuePointsSuccess = true;
                return response;
            }
            failure.failureMessage = "The points were not issued";
            response.issuePointsFailure = failure;
            response.publicMessage = "The points were not issued.";
            return response;
        }

        public ReversePointsResponse doReversePoints(ReversePointsRequest request)
        {
            Named named = Find(request?.participantRequest);
            ParticipantRequest participant = request.participantRequest;
            var response = new ReversePointsResponse
            {
                clientNumber = participant.clientNumber, productNumber = participant.productNumber, participantNumber = participant.participantNumber,
                projectNumber = request.projectNumber, subprojectNumber = request.subprojectNumber,
                externalReferenceNumber = request.externalReferenceNumber, externalMerchantNumber = request.externalMerchantNumber,
            };
            var failure = new ReversePointsFailure();
            string key = "reverse|" + request.externalReferenceNumber;
            long points = 0;
            if (named.Client == null) failure.clientNumberError = true;
            else if (named.Product == null) failure.productNumberError = true;
            else if (named.Account == null) failure.participantNumberError = true;
            else if (!ProjectKnown(named.Client, request.projectNumber)) failure.projectNumberError = true;
            else if (!SubprojectKnown(named.Client, request.projectNumber, request.subprojectNumber)) failure.subprojectNumberError = true;
            else if (string.IsNullOrEmpty(request.externalReferenceNumber)) failure.externalReferenceNumberError = true;
            else if (!Merchants.Contains(request.externalMerchantNumber)) failure.externalMerchantNumberError = true;
            else if (answered.TryGetValue(key, out object earlier)) { failure.preexistingTransactionError = true; failure.preexistingTransactionNumber = ((Entry)earlier).Number; }
            else if ((failure.validationErrorType = CheckAmount(request.pointReversalAmount, "pointReversalAmount", out points)) != null) failure.validationError = true;
            else if (points > named.Account.Available) failure.insufficientPointsError = true;
            else
            {
                Entry entry = Post(named.Account, "Reversal", -points, request.externalReferenceNumber, request.reversalDescription, request.reversalDescription2, request.reversalDescription3, request.indicativeData1, request.indicativeData2);
                answered.Add(key, entry);
                response.pointReversalAmount = points;
                response.transactionNumber = entry.Number;
                response.reversePointsSuccess = true;
                return response;
            }
            failure.failureMessage = "The points were not reversed";
            response.reversePointsFailure = failure;
            response.publicMessage = "The points were not reversed.";
            return response;
        }

        public HoldPointsResponse doHoldPoints(HoldPointsRequest request)
        {
            Account account = FindAccount(request?.accountRequest);
            var response = new HoldPointsResponse { accountNumber = request.accountRequest.accountNumber, externalReferenceNumber = request.externalReferenceNumber, externalMerchantNumber = request.externalMerchantNumber };
            var failure = new HoldPointsFailure();
            string key = "hold|" + request.externalReferenceNumber;
            long points = 0;
            ValidationErrorType[] invalid;
            if (account == null) { failure.accountNumberError = true; failure.failureMessage = "Account not found"; }
            else if (string.IsNullOrEmpty(request.externalReferenceNumber)) { failure.externalReferenceNumberError = true; failure.failureMessage = "An external reference number is required"; }
            else if (!Merchants.Contains(request.externalMerchantNumber)) { failure.externalMerchantNumberError = true; failure.failureMessage = "Merchant not known"; }
            else if (answered.TryGetValue(key, out object earlier))
            {
                var entry = (Entry)earlier;
                failure.preexistingTransactionError = true; failure.preexistingTransactionNumber = entry.Number; failure.preexistingRelatedTransactionReferenceCode = entry.ReferenceCode;
                failure.failureMessage = "This reference was held before";
            }
            else if ((invalid = CheckAmount(request.pointHoldAmount, "pointHoldAmount", out points)) != null) failure.failureMessage = invalid[0].errorTypeMessage;
            else if (points > account.Available) { failure.insufficientPointsError = true; failure.failureMessage = "Not enough points"; }
            else
            {
                Entry entry = Post(account, "Hold", -points, request.externalReferenceNumber, request.holdDescription);
                entry.ReferenceCode = Next("RC");
                answered.Add(key, entry);
                response.pointHoldAmount = points;
                response.transactionNumber = entry.Number;
                response.relatedTransactionReferenceCode = entry.ReferenceCode;
                response.holdPointsSuccess = true;
                return response;
            }
            response.holdPointsFailure = failure;
            response.publicMessage = failure.failureMessage + ".";
            return response;
        }

        public StatementResponse getStatement(StatementRequest request)
        {
            Account account = FindAccount(request?.accountRequest);
            var response = new StatementResponse { accountNumber = request.accountRequest.accountNumber, rangeType = request.rangeType };
            DateTime start = DateTime.MinValue, end = DateTime.MaxValue;
            string problem = null;
            if (account == null)
                problem = "Account not found";
            else if (request.rangeType == "DateRange")
            {
                if (!DateTime.TryParse(request.startDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out start) || !DateTime.TryParse(request.endDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
                    problem = "A date range needs a start and an end date";
                else
                {
                    response.startDate = start;
                    response.endDate = end;
                    end = end.Date.AddDays(1);
                }
            }
            else if (request.rangeType != null && request.rangeType != "All")
                problem = "Unknown range type " + request.rangeType;
            if (problem != null)
            {
                response.statementFailure = new StatementFailure { accountNumberError = account == null, failureMessage = problem };
                response.publicMessage = problem + ".";
                return response;
            }
            response.transactions = account.Transactions.Where(t => t.Date >= start && t.Date < end).Select(t => new Transaction
            {
                transactionID = t.Number, amount = t.Amount, transactionDate = t.Date, confirmationDate = t.Date, eventTypeDesc = t.Kind,
                description = t.Description, description2 = t.Description2, description3 = t.Description3,
                indicativeData1 = t.IndicativeData1, indicativeData2 = t.IndicativeData2,
            }).ToArray();
            response.endingBalance = account.Transactions.Where(t => !t.IsHold && t.Date < end).Sum(t => t.Amount);
            response.statementSuccess = true;
            return response;
        }

        public AccountInfoResponse getAccountInfo(AccountInfoRequest request)
        {
            Account account = FindAccount(request?.accountRequest);
            if (account == null)
                return new AccountInfoResponse { accountInfoFailure = new AccountInfoFailure { accountNumberError = true, failureMessage = "Account not found" }, publicMessage = "The account was not found." };
            Client client = Clients.First(c => c.ClientNumber == account.ClientNumber);
            Product product = client.Products.First(p => p.ProductNumber == account.ProductNumber);
            bool suspended = account.RedemptionStatus == "S";
            var info = new AccountInfo
            {
                accountNumber = account.AccountNumber, accountName = account.AccountName, paxNumber = account.ParticipantNumber,
                superClientNumber = client.SuperClientNumber, clientNumber = client.ClientNumber, clientName = client.ClientName,
                productNumber = product.ProductNumber, productPointValue = product.PointValue, productPointValueCurrency = product.Currency,
                enrollmentProjectNumber = account.EnrollmentProjectNumber, enrollmentSubprojectNumber = account.EnrollmentSubprojectNumber,
                enrollmentDate = account.EnrollmentDate, lastActivityDate = account.Transactions.Count == 0 ? (DateTime?)null : account.Transactions.Max(t => t.Date),
                accountStatusDesc = account.Canceled ? "Closed" : account.Activated ? "Active" : "Staged",
                staged = !account.Activated, open = !account.Canceled, active = account.Activated && !account.Canceled, closed = account.Canceled, suspended = suspended,
                accountBalance = account.Balance, accountAvailableBalance = account.Available, accountRedeemableBalance = suspended ? 0 : account.Available,
                isCardAccount = product.Card, canShowAvailableBalance = true, canShowTransactions = true,
                accountSerialNumber = account.SerialNumber, unit = account.Demographics?.unit,
            };
            return new AccountInfoResponse { accountInfo = info, accountInfoSuccess = true };
        }

        public ParticipantInfoResponse getParticipantInfo(ParticipantInfoRequest request)
        {
            Named named = Find(request?.participantRequest);
            var failure = new ParticipantInfoFailure
            {
                clientNumberError = named.Client == null, productNumberError = named.Client != null && named.Product == null,
                participantNumberError = named.Product != null && named.Account == null,
            };
            if (named.Account == null)
                return new ParticipantInfoResponse { participantInfoFailure = failure, publicMessage = "The participant was not found." };
            Account account = named.Account;
            Demographics demographics = account.Demographics ?? new Demographics();
            demographics.statementAddress = demographics.statementAddress ?? new StatementAddress();
            return new ParticipantInfoResponse
            {
                clientNumber = account.ClientNumber, productNumber = account.ProductNumber, participantNumber = account.ParticipantNumber,
                accountNumber = account.AccountNumber, accountStatus = account.Canceled ? "C" : "A",
                enrollmentProjectNumber = account.EnrollmentProjectNumber, enrollmentSubprojectNumber = account.EnrollmentSubprojectNumber, enrollmentDate = account.EnrollmentDate,
                participantAccount = new ParticipantAccount
                {
                    demographics = new Demographics
                    {
                        lastName = demographics.lastName, firstName = demographics.firstName, middleInitial = demographics.middleInitial, prefix = demographics.prefix, suffix = demographics.suffix,
                        businessPhone = demographics.businessPhone, homePhone = demographics.homePhone, faxPhone = demographics.faxPhone, emailAddress = demographics.emailAddress,
                        statementAddress = demographics.statementAddress, username = demographics.username, unit = demographics.unit,
                    },
                    accountName = account.AccountName, embossLine = account.EmbossLine,
                    // ABS keeps the status codes it was sent and reports them as flags.
                    issuanceStatus = Flag(account.IssuanceStatus, "A", "I"),
                    redemptionStatus = Flag(account.RedemptionStatus, "U", "S"),
                    accountCanceledStatus = Flag(account.CanceledStatus, "C", "U"),
                },
                participantInfoSuccess = true,
            };
        }

        private static string Flag(string code, string yes, string no) => code == yes ? "True" : code == no ? "False" : null;

        // ---- participant ----

        public ChangeParticipantResponse doChangeParticipant(ChangeParticipantRequest request)
        {
            Named named = Find(request?.participantRequest);
            ParticipantRequest participant = request.participantRequest;
            var response = new ChangeParticipantResponse { clientNumber = participant.clientNumber, productNumber = participant.productNumber, participantNumber = participant.participantNumber, projectNumber = request.projectNumber, subprojectNumber = request.subprojectNumber };
            var failure = new ChangeParticipantFailure();
            string key = "change|" + request.externalReferenceNumber;
            ValidationErrorType[] invalid = Validate(request.participantAccount);
            if (named.Client == null) failure.clientNumberError = true;
            else if (named.Product == null) failure.productNumberError = true;
            else if (string.IsNullOrEmpty(participant.participantNumber)) failure.participantNumberError = true;
            else if (!ProjectKnown(named.Client, request.projectNumber)) failure.projectNumberError = true;
            else if (!SubprojectKnown(named.Client, request.projectNumber, request.subprojectNumber)) failure.subprojectNumberError = true;
            else if (string.IsNullOrEmpty(request.externalReferenceNumber)) failure.externalReferenceNumberError = true;
            else if (!Merchants.Contains(request.externalMerchantNumber)) failure.externalMerchantNumberError = true;
            else if (answered.TryGetValue(key, out object earlier)) { failure.preexistingTransactionError = true; failure.preexistingAccountNumber = ((Account)earlier).AccountNumber; }
            else if (invalid != null) { failure.validationError = true; failure.validationErrorType = invalid; }
            else
            {
                Account account = named.Account;
                if (account == null)
                {
                    account = new Account
                    {
                        AccountNumber = Next("A"), SerialNumber = Next("SN"), ClientNumber = participant.clientNumber, ProductNumber = participant.productNumber,
                        ParticipantNumber = participant.participantNumber, EnrollmentProjectNumber = request.projectNumber, EnrollmentSubprojectNumber = request.subprojectNumber, EnrollmentDate = DateTime.Now,
                    };
                    Accounts.Add(account);
                }
                Apply(account, request.participantAccount);
                answered.Add(key, account);
                response.accountNumber = account.AccountNumber;
                response.changeParticipantSuccess = true;
                return response;
            }
            failure.failureMessage = "The participant was not changed";
            response.changeParticipantFailure = failure;
            response.publicMessage = "The participant was not changed.";
            return response;
        }

        private static ValidationErrorType[] Validate(ParticipantAccount participantAccount)
        {
            var errors = new List<ValidationErrorType>();
            string email = participantAccount?.demographics?.emailAddress;
            if (!string.IsNullOrEmpty(email) && (email.IndexOf('@') <= 0 || email.IndexOf('@') == email.Length - 1))
                errors.Add(new ValidationErrorType { errorTypeCode = "INVALID_EMAIL", errorTypeMessage = "emailAddress is not an e-mail address" });
            foreach (string status in new[] { participantAccount?.issuanceStatus, participantAccount?.redemptionStatus, participantAccount?.accountCanceledStatus })
                if (status != null && status.Length != 1)
                    errors.Add(new ValidationErrorType { errorTypeCode = "INVALID_STATUS", errorTypeMessage = "A status is one letter" });
            return errors.Count == 0 ? null : errors.ToArray();
        }

        /// <summary>Takes the participant's details; a status sent as "N" leaves that status as it is.</summary>
        private static void Apply(Account account, ParticipantAccount participantAccount)
        {
            if (participantAccount == null)
                return;
            if (participantAccount.demographics != null)
                account.Demographics = participantAccount.demographics;
            account.AccountName = participantAccount.accountName ?? account.AccountName;
            account.EmbossLine = participantAccount.embossLine ?? account.EmbossLine;
            if (participantAccount.issuanceStatus != null && participantAccount.issuanceStatus != "N") account.IssuanceStatus = participantAccount.issuanceStatus;
            if (participantAccount.redemptionStatus != null && participantAccount.redemptionStatus != "N") account.RedemptionStatus = participantAccount.redemptionStatus;
            if (participantAccount.accountCanceledStatus != null && participantAccount.accountCanceledStatus != "N") account.CanceledStatus = participantAccount.accountCanceledStatus;
        }

        // ---- single-use codes ----

        public IssueAccountsResponse doIssueAccounts(IssueAccountsRequest request)
        {
            ClientProductRequest product = request?.clientProductRequest;
            Named named = Find(product?.partnerIdentifier, product?.clientIdentifier, product?.clientNumber, product?.productNumber, null);
            var response = new IssueAccountsResponse { clientNumber = product.clientNumber, productNumber = product.productNumber, projectNumber = request.projectNumber, subprojectNumber = request.subprojectNumber, externalMerchantNumber = request.externalMerchantNumber };
            var failure = new IssueAccountsFailure();
            IssueAccountRequest[] entries = request.issueAcctRequest ?? new IssueAccountRequest[0];
            var validation = new List<ValidationErrorType>();
            foreach (IssueAccountRequest entry in entries.Where(e => !string.IsNullOrEmpty(e.pointIssuanceAmount)))
                validation.AddRange(CheckAmount(entry.pointIssuanceAmount, "pointIssuanceAmount", out long _) ?? new ValidationErrorType[0]);
            PreexistingTransactionData[] preexisting = entries.Where(e => answered.ContainsKey("code|" + e.externalReferenceNumber)).Select(e => (PreexistingTransactionData)answered["code|" + e.externalReferenceNumber]).ToArray();
            if (named.Client == null) failure.clientNumberError = true;
            else if (named.Product == null) failure.productNumberError = true;
            else if (!ProjectKnown(named.Client, request.projectNumber)) failure.projectNumberError = true;
            else if (!SubprojectKnown(named.Client, request.projectNumber, request.subprojectNumber)) failure.subprojectNumberError = true;
            else if (entries.Length == 0 || entries.Any(e => string.IsNullOrEmpty(e.externalReferenceNumber)) || entries.Select(e => e.externalReferenceNumber).Distinct().Count() < entries.Length) failure.externalReferenceNumberError = true;
            else if (!Merchants.Contains(request.externalMerchantNumber)) failure.externalMerchantNumberError = true;
            else if (preexisting.Length > 0) { failure.preexistingTransactionError = true; failure.preexistingTransactionData = preexisting; }
            else if (validation.Count > 0) { failure.validationError = true; failure.validationErrorType = validation.ToArray(); }
            else
            {
                response.issueAccountResponse = entries.Select(e =>
                {
                    var account = new Account
                    {
                        AccountNumber = Next("A"), SerialNumber = Next("SN"), ClientNumber = product.clientNumber, ProductNumber = product.productNumber,
                        ParticipantNumber = string.IsNullOrEmpty(e.participantNumber) ? Next("P") : e.participantNumber, Activated = false,
                        EnrollmentProjectNumber = request.projectNumber, EnrollmentSubprojectNumber = request.subprojectNumber, EnrollmentDate = DateTime.Now,
                    };
                    Apply(account, e.ParticipantAccount);
                    Accounts.Add(account);
                    Entry issued = string.IsNullOrEmpty(e.pointIssuanceAmount) ? null
                        : Post(account, "Issuance", long.Parse(e.pointIssuanceAmount, CultureInfo.InvariantCulture), e.externalReferenceNumber, e.issuanceDescription, e.issuanceDescription2, e.issuanceDescription3, e.indicativeData1, e.indicativeData2);
                    string transaction = issued?.Number ?? Next("T");
                    answered.Add("code|" + e.externalReferenceNumber, new PreexistingTransactionData { preexistingTransactionNumber = transaction, preexistingAccountNumber = account.AccountNumber, preexistingAccountSerialNumber = account.SerialNumber });
                    return new IssueAccountResponse { participantNumber = account.ParticipantNumber, pointIssuanceAmount = e.pointIssuanceAmount, transactionNumber = transaction, accountNumber = account.AccountNumber, accountSerialNumber = account.SerialNumber, externalReferenceNumber = e.externalReferenceNumber };
                }).ToArray();
                response.issueAccountsSuccess = true;
                return response;
            }
            failure.failureMessage = "The codes were not issued";
            response.issueAccountsFailure = failure;
            response.publicMessage = "The codes were not issued.";
            return response;
        }

        public IssueAccountConfirmationResponse doIssueAccountConfirmation(IssueAccountConfirmationRequest request)
        {
            Named named = Find(request?.participantRequest);
            ParticipantRequest participant = request.participantRequest;
            var response = new IssueAccountConfirmationResponse { clientNumber = participant.clientNumber, productNumber = participant.productNumber, participantNumber = participant.participantNumber, externalReferenceNumber = request.externalReferenceNumber, externalMerchantNumber = request.externalMerchantNumber };
            var failure = new IssueAccountConfirmationFailure();
            string key = "confirm|" + request.externalReferenceNumber;
            ValidationErrorType[] invalid = Validate(request.participantAccount);
            if (named.Client == null) failure.clientNumberError = true;
            else if (named.Product == null) failure.productNumberError = true;
            else if (named.Account == null) failure.participantNumberError = true;
            else if (string.IsNullOrEmpty(request.externalReferenceNumber)) failure.externalReferenceNumberError = true;
            else if (!Merchants.Contains(request.externalMerchantNumber)) failure.externalMerchantNumberError = true;
            else if (answered.TryGetValue(key, out object earlier)) { failure.preexistingTransactionError = true; failure.preexistingAccountNumber = ((Account)earlier).AccountNumber; failure.preexistingAccountSerialNumber = ((Account)earlier).SerialNumber; }
            else if (invalid != null) { failure.validationError = true; failure.validationErrorType = invalid; }
            else if (named.Account.Activated || named.Account.Canceled) { failure.defaultFailureError = true; failure.failureMessage = "The code is already active or void"; }
            else
            {
                named.Account.Activated = true;
                Apply(named.Account, request.participantAccount);
                answered.Add(key, named.Account);
                response.accountNumber = named.Account.AccountNumber;
                response.accountSerialNumber = named.Account.SerialNumber;
                response.issueAccountConfirmationSuccess = true;
                return response;
            }
            failure.failureMessage = failure.failureMessage ?? "The code was not activated";
            response.issueAccountConfirmationFailure = failure;
            response.publicMessage = failure.failureMessage + ".";
            return response;
        }

        public ReverseAccountResponse doReverseAccount(ReverseAccountRequest request)
        {
            Named named = Find(request?.participantRequest);
            ParticipantRequest participant = request.participantRequest;
            var response = new ReverseAccountResponse
            {
                clientNumber = participant.clientNumber, productNumber = participant.productNumber, participantNumber = participant.participantNumber,
                projectNumber = request.projectNumber, subprojectNumber = request.subprojectNumber, externalReferenceNumber = request.externalReferenceNumber, externalMerchantNumber = request.externalMerchantNumber,
            };
            var failure = new ReverseAccountFailure();
            string key = "void|" + request.externalReferenceNumber;
            long points = 0;
            if (named.Client == null) failure.clientNumberError = true;
            else if (named.Product == null) failure.productNumberError = true;
            else if (named.Account == null) failure.participantNumberError = true;
            else if (!ProjectKnown(named.Client, request.projectNumber)) failure.projectNumberError = true;
            else if (!SubprojectKnown(named.Client, request.projectNumber, request.subprojectNumber)) failure.subprojectNumberError = true;
            else if (string.IsNullOrEmpty(request.externalReferenceNumber)) failure.externalReferenceNumberError = true;
            else if (!Merchants.Contains(request.externalMerchantNumber)) failure.externalMerchantNumberError = true;
            else if (answered.TryGetValue(key, out object earlier)) { failure.preexistingTransactionError = true; failure.preexistingTransactionNumber = ((Entry)earlier).Number; }
            else if ((failure.validationErrorType = CheckAmount(request.pointReversalAmount, "pointReversalAmount", out points)) != null) failure.validationError = true;
            else if (named.Account.Canceled) failure.accountNotFundableError = true;
            else if (points > named.Account.Available) failure.insufficientPointsError = true;
            else
            {
                Entry entry = Post(named.Account, "Reversal", -points, request.externalReferenceNumber, request.reversalDescription, request.reversalDescription2, request.reversalDescription3, request.indicativeData1, request.indicativeData2);
                named.Account.CanceledStatus = "C";
                answered.Add(key, entry);
                response.pointReversalAmount = points.ToString(CultureInfo.InvariantCulture);
                response.transactionNumber = entry.Number;
                response.reverseAccountSuccess = true;
                return response;
            }
            failure.failureMessage = "The code was not voided";
            response.reverseAccountFailure = failure;
            response.publicMessage = "The code was not voided.";
            return response;
        }
    }
}
