/*
 * Adapts the points-bank interface to the ABS web services. Each public operation builds an ABS
 * request from the caller's participant identity, options and ApplicationData attributes, calls
 * one ABS operation, and maps the reply or SOAP fault onto a search result carrying a
 * ServiceStatus. The ImplementationDataObject overloads unwrap MethodData and turn any escaping
 * exception into a PROCESS_FAILURE status. Each typed overload runs initialize, validate, build
 * and process in that order, and the process step calls an InitializeABSFor* method that owns the
 * web client and the provider event. The marsEvent and providerEvent fields hold the current
 * call's events, so a typed entry point sets marsEvent before any ABS call.
 */
using ABS;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Ev_sev = Obvifen.MMS.Entities.Performance.Severity;

namespace ABS
{
    /// <summary>
    /// Because the class derives from MarshalByRefObject, a caller in another application domain
    /// reaches an instance through a proxy. The instance keeps only per-call event state in fields;
    /// every ABS web client is created, used and closed inside a single InitializeABSFor* method,
    /// so no connection outlives a call.
    /// </summary>
    [Serializable]
    public class ABSPointBankService : MarshalByRefObject, IPointsBankImpl, IDisposable
    {
        /// <summary>
        /// Event of the operation in progress. Every typed public method assigns it from its iEvent
        /// argument before doing anything else; provider events take it as parent and copy its
        /// ClientName, and the error paths log against it. It must be non-null before an ABS call,
        /// because InitializeProviderEvent reads its ClientName.
        /// </summary>
        private IEvent marsEvent;
        /// <summary>
        /// Child event for the one ABS operation currently being called. InitializeProviderEvent
        /// replaces it right before each remote call, and UpdateProviderEvent stamps its end time
        /// and outcome, so it always describes the latest ABS operation this instance started.
        /// </summary>
        private IEvent providerEvent;
        /// <summary>
        /// Records that Dispose(bool) has run, so the body of that method acts only on its first
        /// invocation.
        /// </summary>
        private bool disposed;

        #region [Public Methods]

        /// <summary>
        /// This method abstracts ABS implementation of  AccountInfo method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>AccountInfoSearchResult</returns>
        public AccountInfoSearchResult AccountInfo(ImplementationDataObject data)
        {
            // Assigned only when the typed overload returns normally; if that call throws, the
            // assignment never happens, so the catch block below always starts from null and
            // builds a fresh, empty result.
            AccountInfoSearchResult results = null;
            try
            {
                // MethodData is cast with as, so an object of another type arrives as null. The
                // typed AccountInfo tolerates a null identity: it still calls ABS, just without an
                // account number. A null data object throws here and is handled below.
                results = AccountInfo(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // Any exception from the typed call ends up here, whatever its cause, and the
                // caller receives a result that holds only the failure status, with no partial
                // account data.
                if (results == null) results = new AccountInfoSearchResult();
                // Placeholder values for the PROCESS_FAILURE detailed text. PopulateStatus
                // replaces each key's name with its value and then strips all braces, so a
                // template holding {ErrorCode} ends up with the numeric code in its place.
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                // The code is the first '|' field of ErrorFields.PROCESS_FAILURE, parsed as a
                // long; if that field is not a number the text inserted is 0.
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                // Logged at FATAL against marsEvent, which is the event the typed overload
                // assigned before it threw, or the event left by an earlier call when the failure
                // came before that assignment.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  CancelPoints method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>CancelPointsSearchResult</returns>
        public CancelPointsSearchResult CancelPoints(ImplementationDataObject data)
        {
            CancelPointsSearchResult results = null;
            try
            {
                // The typed CancelPoints never reads its options, so a failed cast changes
                // nothing; that call always answers NOT_IMPLEMENTED without contacting ABS.
                results = CancelPoints(data.MethodData as CancelPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // A throw from the typed call leaves results null, so the error result is always
                // newly created here and carries no data from the failed attempt.
                if (results == null) results = new CancelPointsSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                // Same FATAL log as the other wrappers; the exception object is passed so its
                // details reach the log entry.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  Demographics method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>DemographicsSearchResult</returns>
        public DemographicsSearchResult Demographics(ImplementationDataObject data)
        {
            DemographicsSearchResult results = null;
            try
            {
                // The typed Demographics ignores its identity argument and contacts no service, so
                // the only failures this wrapper can see come from status building or logging.
                results = Demographics(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (results == null) results = new DemographicsSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                // PopulateStatus with these parameters gives a detailed message in which the
                // ErrorCode, ErrorDescription and ExternalServiceCallName keys are replaced by
                // their values wherever the key names occur in the template.
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  IssuePoints method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>IssuePointsSearchResult</returns>
        public IssuePointsSearchResult IssuePoints(ImplementationDataObject data)
        {
            IssuePointsSearchResult results = null;
            try
            {
                // If MethodData is not an IssuePointsSearchOptions, the typed IssuePoints gets
                // null and throws a NullReferenceException on its first access to searchOptions,
                // which this block reports as PROCESS_FAILURE.
                results = IssuePoints(data.MethodData as IssuePointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // Because a thrown call leaves results unassigned, the block always starts a new
                // IssuePointsSearchResult, so no half-filled issuance details reach the caller.
                if (results == null) results = new IssuePointsSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  PointBalance method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>PointBalanceSearchResult</returns>
        public PointBalanceSearchResult PointBalance(ImplementationDataObject data)
        {
            PointBalanceSearchResult results = null;
            try
            {
                // The typed PointBalance tolerates a null identity: the result then has an empty
                // participant and the request goes out without an account number and on the
                // non-card path.
                results = PointBalance(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (results == null) results = new PointBalanceSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                // The failure status replaces whatever status the new result had; ServiceStatus
                // objects are built fresh by PopulateStatus and never shared between results.
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  RedeemPoints method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>RedeemPointsSearchResult</returns>
        public RedeemPointsSearchResult RedeemPoints(ImplementationDataObject data)
        {
            RedeemPointsSearchResult results = null;
            try
            {
                // The typed RedeemPoints reads searchOptions.participantIdentity while building
                // the request, so a cast that yields null throws there and is converted below.
                results = RedeemPoints(data.MethodData as RedeemPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (results == null) results = new RedeemPointsSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                // The ImplementationDataObject entry points never let an exception reach their
                // caller; every failure becomes a status on the returned result.
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  ReturnPoints method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>ReturnPointsSearchResult</returns>
        public ReturnPointsSearchResult ReturnPoints(ImplementationDataObject data)
        {
            ReturnPointsSearchResult results = null;
            try
            {
                // As with redemption, a null ReturnPointsSearchOptions throws inside
                // BuildReturnPointRequest and surfaces here as PROCESS_FAILURE.
                results = ReturnPoints(data.MethodData as ReturnPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (results == null) results = new ReturnPointsSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  ReversePoints method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>ReversePointsSearchResult</returns>
        public ReversePointsSearchResult ReversePoints(ImplementationDataObject data)
        {
            ReversePointsSearchResult results = null;
            try
            {
                // The typed ReversePoints reads searchOptions.pointReversalDetails on its second
                // statement, so null options throw before any ABS call is made.
                results = ReversePoints(data.MethodData as ReversePointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (results == null) results = new ReversePointsSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                // Built with the same three placeholder values as the other wrappers, so every
                // wrapper reports an identical PROCESS_FAILURE text regardless of the operation
                // that failed.
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  Statement method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>TransactionSearchResult</returns>
        public TransactionSearchResult TransactionHistory(ImplementationDataObject data)
        {
            TransactionSearchResult results = null;
            try
            {
                // The typed TransactionHistory reads searchOptions.searchCriteria during
                // validation, so null options throw before the statement request is built.
                results = TransactionHistory(data.MethodData as TransactionSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (results == null) results = new TransactionSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method abstracts ABS implementation of   HoldPoints method.
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>HoldPointsSearchResult</returns>
        public HoldPointsSearchResult HoldPoints(ImplementationDataObject data)
        {
            HoldPointsSearchResult results = null;
            try
            {
                // Null HoldPointsSearchOptions throw when the typed HoldPoints reads
                // pointHoldDetails to initialize its result; the catch below reports that as
                // PROCESS_FAILURE.
                results = HoldPoints(data.MethodData as HoldPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (results == null) results = new HoldPointsSearchResult();
                Dictionary<String, String> parameters = new Dictionary<String, String>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                results.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                // The exception is logged against marsEvent rather than providerEvent, because it
                // may have happened before or after any ABS call.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            return results;
        }

        /// <summary>
        /// This method gets a  AccountInfo for given applicationdata and participantidentity
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>AccountInfoSearchResult</returns>
        public AccountInfoSearchResult AccountInfo(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // Replaced by the result of ProcessAccountInfoResponse on the success path; on the
            // other path it only carries the validation status.
            AccountInfoSearchResult accountInfoSResult = null;
            try
            {
                // Assigned first so that every provider event created during this call, and the
                // wrapper's error log if something throws, are tied to the caller's event.
                marsEvent = iEvent;
                accountInfoSResult = InitializeAccountInfoResponse();
                ServiceStatus serviceStatusValidate = new ServiceStatus();
                // ValidateAccountInfoRequest takes no arguments and returns the status built from
                // ErrorFields.SUCCESS, so the request is always built and sent.
                serviceStatusValidate = ValidateAccountInfoRequest();
                // Statuses are compared by numeric code only: StatusCode holds the first '|' field
                // of the ErrorFields string parsed as an int, and GetStatusCodeFromErrorMessage
                // parses the same field as a long.
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Only the account number, ClientIdentifier and ProgramId go into this first
                    // request; the participant details are fetched by a second ABS call inside the
                    // processing step.
                    var absAccountInfoRequest = BuildAccountInfoRequest(participantIdentity, appData);
                    // Runs getAccountInfo and, when it succeeds, getParticipantInfo with the
                    // numbers it returned; the object returned here replaces the one initialized
                    // above.
                    accountInfoSResult = ProcessAccountInfoResponse(absAccountInfoRequest, appData, iEvent);
                }
                else
                    accountInfoSResult.status = serviceStatusValidate;
            }
            catch
            {
                // Rethrown unchanged so that the ImplementationDataObject overload, which owns
                // error reporting, turns it into a PROCESS_FAILURE status.
                throw;
            }
            return accountInfoSResult;
        }

        /// <summary>
        /// Gets an participant for given applicationData and given AccountInfoResponse
        /// </summary>
        /// <param name="getAccntInforesponse">AccountInfoResponse</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>AccountInfoSearchResult</returns>
        public AccountInfoSearchResult getParticipantInfo(AccountInfoResponse getAccntInforesponse, ApplicationData appData, IEvent iEvent)
        {
            // Filled in place by ProcessGetParticipantInfoResponse through a ref parameter, then
            // returned to ProcessAccountInfoResponse, which uses it as the AccountInfo result.
            AccountInfoSearchResult returnedAccntResults = null;
            try
            {
                // Reassigns marsEvent; ProcessAccountInfoResponse passes on the same event it
                // received, so within an AccountInfo call the value does not change.
                marsEvent = iEvent;
                returnedAccntResults = InitializeGetParticipantInfoResponse();
                // No checks are performed; the SUCCESS status lets the participant request go out
                // whenever the account lookup succeeded.
                ServiceStatus serviceStatusValidate = ValidateGetParticipantInfoRequest();
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // The request keys are the client, product and participant numbers from the
                    // account info reply, plus the caller's ClientIdentifier and ProgramId
                    // attributes.
                    var absParticipantInfoRequest = BuildGetParticipantInfoRequest(getAccntInforesponse, appData);
                    // On success this replaces the result's participant and status; on an ABS
                    // failure only the status is set, leaving participant null, which
                    // ProcessAccountInfoResponse checks before adding its extra fields.
                    ProcessGetParticipantInfoResponse(absParticipantInfoRequest, ref returnedAccntResults);
                }
                else
                    returnedAccntResults.status = serviceStatusValidate;
            }
            catch
            {
                throw;
            }
            return returnedAccntResults;
        }

        /// <summary>
        /// This method will build participant Request based on given AccountInfoResonse and ApplicationData
        /// </summary>
        /// <param name="accountInfoResponse">AccountInfoResponse</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>participantInfoRequest</returns>
        private ParticipantInfoRequest BuildGetParticipantInfoRequest(AccountInfoResponse accountInfoResponse, ApplicationData applicationData)
        {
            ParticipantInfoRequest participantInfoRequest = null;
            try
            {
                // The nested ParticipantRequest is always created, so ABS receives a participant
                // block even when both inputs are null.
                participantInfoRequest = new ParticipantInfoRequest();
                participantInfoRequest.participantRequest = new ParticipantRequest();

                if (accountInfoResponse != null)
                {
                    // When a reply is given its accountInfo must be non-null, because its fields
                    // are read without a check. paxNumber from the account reply becomes
                    // participantNumber in this request.
                    participantInfoRequest.participantRequest.clientNumber = accountInfoResponse.accountInfo.clientNumber;
                    participantInfoRequest.participantRequest.productNumber = accountInfoResponse.accountInfo.productNumber;
                    participantInfoRequest.participantRequest.participantNumber = accountInfoResponse.accountInfo.paxNumber;
                }
                if (applicationData != null)
                {
                    // The ClientIdentifier and ProgramId attribute codes fill clientIdentifier and
                    // partnerIdentifier in every request this class builds, for both the account
                    // and participant forms.
                    participantInfoRequest.participantRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    participantInfoRequest.participantRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }
            return participantInfoRequest;
        }

        /// <summary>
        /// This method will validate the ParticipantInfoRequest
        /// </summary>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidateGetParticipantInfoRequest()
        {
            ServiceStatus status = null;
            try
            {
                // Performs no checks; the SUCCESS status lets getParticipantInfo proceed to
                // building its request.
                status = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This will intialize participantInfoResponse
        /// </summary>
        /// <returns>AccountInfoSearchResult</returns>
        private AccountInfoSearchResult InitializeGetParticipantInfoResponse()
        {
            AccountInfoSearchResult accountInfoSResult = null;
            try
            {
                // Starts with an empty result; participant and status are set only by
                // ProcessGetParticipantInfoResponse.
                accountInfoSResult = new AccountInfoSearchResult();
            }
            catch
            {
                throw;
            }
            return accountInfoSResult;
        }

        /// <summary>
        /// This method abstracts ABS implementation of cancelPoints method.
        /// </summary>
        /// <param name="searchOptions">CancelPointsSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>CancelPointsSearchResult</returns>
        public CancelPointsSearchResult CancelPoints(CancelPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            CancelPointsSearchResult cancelPointsSResult = null;
            try
            {
                // Set so the response log below is tied to the caller's event.
                marsEvent = iEvent;
                cancelPointsSResult = new CancelPointsSearchResult();
                // No ABS call is made: the result always carries NOT_IMPLEMENTED with its detailed
                // text, and the options and ApplicationData arguments are not read.
                cancelPointsSResult.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                // The whole result object is logged at LOW severity so the NOT_IMPLEMENTED answer
                // appears in the event trail.
                EventServiceHelper.MakeLogEntry("CancelPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, cancelPointsSResult, Ev_sev.LOW);
            }
            catch
            {
                throw;
            }
            return cancelPointsSResult;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  Demographics method.
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>DemographicsSearchResult</returns>
        public DemographicsSearchResult Demographics(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            DemographicsSearchResult demograhpcSResults = null;
            try
            {
                marsEvent = iEvent;
                demograhpcSResults = new DemographicsSearchResult();
                // Demographics is answered locally with NOT_IMPLEMENTED; the identity and
                // ApplicationData arguments are not read and no web client is created.
                demograhpcSResults.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                // Logged at LOW severity like CancelPoints, with the result object as payload.
                EventServiceHelper.MakeLogEntry("DemographicsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, demograhpcSResults, Ev_sev.LOW);
            }
            catch
            {
                throw;
            }
            return demograhpcSResults;
        }

        /// <summary>
        /// This method abstracts ABS implementation of issuePoints method.
        /// </summary>
        /// <param name="searchOptions">IssuePointsSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>IssuePointsSearchResult</returns>
        public IssuePointsSearchResult IssuePoints(IssuePointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            IssuePointsSearchResult issuePointsResponse = null;
            try
            {
                // Set before any other step so doIssuePoints's provider event is parented to the
                // caller's event.
                marsEvent = iEvent;
                // searchOptions must be non-null. The initial result keeps the caller's
                // pointTransactionDescriptions in a new PointTransactionDetails object, which the
                // success path later completes in place.
                issuePointsResponse = InitializeIssuePointsResponse(searchOptions.pointIssuanceDetails);
                // The validator receives the details, identity and ApplicationData but returns
                // SUCCESS without inspecting them.
                ServiceStatus serviceStatusValidate = ValidateIssuePointsRequest(searchOptions.pointIssuanceDetails, searchOptions.participantIdentity, appData);
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // The participant is identified by ParticipantNumber, SubClient and Product
                    // account parameters rather than by accountIdentifier, unlike the
                    // account-based requests.
                    var absIssuePointsReqeust = BuildIssuePointsRequest(searchOptions.pointIssuanceDetails, searchOptions.participantIdentity, appData);
                    // Fills issuePointsResponse in place; on a duplicate submission the result
                    // also gets the earlier transaction's number through the FAILOVER_SUCCESS
                    // handling in the process step.
                    ProcessIssuePointsResponse(absIssuePointsReqeust, ref issuePointsResponse);
                }
                else
                    issuePointsResponse.status = serviceStatusValidate;
            }
            catch
            {
                throw;
            }
            return issuePointsResponse;
        }

        /// <summary>
        /// This method abstracts ABS implementation of pointBalance method.
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>PointBalanceSearchResult</returns>
        public PointBalanceSearchResult PointBalance(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            PointBalanceSearchResult pointBalanceResponse = null;
            PointBalanceRequest absPointBalanceRequest = null;
            ABS_CardBalance.CardBalanceRequest absCardProductPointBalanceRequest = null;
            ServiceStatus serviceStatusValidate;
            // Stays false unless the participant's bankIdentifier matches one of the two literal
            // identifiers tested in DetermineIfCardProduct.
            bool blnIsCardProduct = false;

            try
            {
                // marsEvent must be set before either balance call, because both InitializeABSFor*
                // methods derive their provider event from it.
                marsEvent = iEvent;
                // The result always has a Participant so both process methods can attach a
                // pointBalance without checking for null.
                pointBalanceResponse = InitializePointBalanceResponse(participantIdentity);
                serviceStatusValidate = ValidatePointBalanceRequest(participantIdentity, appData);
                // Decided before the status check but used only when validation succeeds. The card
                // path calls getCardBalance on a separate client, and the other path calls
                // getPointBalance.
                DetermineIfCardProduct(participantIdentity, ref blnIsCardProduct);
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (blnIsCardProduct)
                    {
                        // The card request identifies the participant through accountIdentifier
                        // plus the SubClient and Product account parameters, and only when
                        // accountParms is non-empty.
                        absCardProductPointBalanceRequest = BuildPointBalanceForCardProductRequest(participantIdentity, appData);
                        // The card path fills only the balance amount; conversion rate and
                        // currency stay unset on this path.
                        ProcessPointBalanceForCardProductResponse(absCardProductPointBalanceRequest, ref pointBalanceResponse);
                    }
                    else
                    {
                        // The standard request sends accountIdentifier as the account number,
                        // along with the ClientIdentifier and ProgramId attributes.
                        absPointBalanceRequest = BuildPointBalanceRequest(participantIdentity, appData);
                        // On success the balance, conversion rate and currency are copied from ABS
                        // into the result's participant.
                        ProcessPointBalanceResponse(absPointBalanceRequest, ref pointBalanceResponse);
                    }
                }
                else
                    pointBalanceResponse.status = serviceStatusValidate;
            }
            catch
            {
                throw;
            }
            return pointBalanceResponse;
        }

        /// <summary>
        /// This method determines whether or not this participant is running on a card product (or, more precisely, is required to run on an ABS Intelispend or Blackhawk client number product.
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="blnIsCardProduct">blnIsCardProduct</param>
        private void DetermineIfCardProduct(ParticipantIdentity participantIdentity, ref bool blnIsCardProduct)
        {
            try
            {
                // A null identity, or an empty bankIdentifier, leaves the flag as the caller set
                // it.
                if (participantIdentity != null)
                {
                    if (!string.IsNullOrEmpty(participantIdentity.bankIdentifier))
                    {
                        // The comparison is exact and case-sensitive, so a value that differs from
                        // the two literals in any way, including letter case or surrounding
                        // spaces, leaves the flag unchanged.
                        if (participantIdentity.bankIdentifier == "Intelispend")
                            blnIsCardProduct = true;
                        else if (participantIdentity.bankIdentifier == "Blackhawk")
                            blnIsCardProduct = true;
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows without wrapping; with only null-checked reads and string comparisons
                // the try body has little that can throw.
                throw;
            }
        }

        /// <summary>
        /// This method abstracts ABS implementation of RedeemPoints method.
        /// </summary>
        /// <param name="searchOptions">RedeemPointsSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>RedeemPointsSearchResult</returns>
        public RedeemPointsSearchResult RedeemPoints(RedeemPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            RedeemPointsSearchResult redeemPointResponse = null;
            try
            {
                // Set first so that the redeemPoints provider event and any error logs are tied to
                // this call's event.
                marsEvent = iEvent;
                // Starts empty; ProcessRedeemPointsResponse decides which of redemptionDetails,
                // transactionInformation and status get filled.
                redeemPointResponse = InitializeRedeemPointsResponse();
                // Takes no arguments and returns the SUCCESS status, so the request is always
                // built.
                ServiceStatus serviceStatusValidate = ValidateRedeemPointRequest();
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // searchOptions must be non-null; when ApplicationData is present,
                    // redemptionDetails.redemptionInformation must be too, because the builder
                    // reads it without a check.
                    var absRedeemPointsRequest = BuildRedeemPointRequest(searchOptions, appData);
                    // ApplicationData is passed on as well because the processing step reads its
                    // ProgramIdentifier to decide whether to add the ABS error parameter.
                    ProcessRedeemPointsResponse(absRedeemPointsRequest, appData, ref redeemPointResponse);
                }
                else
                    redeemPointResponse.status = serviceStatusValidate;
            }
            catch
            {
                throw;
            }
            return redeemPointResponse;
        }

        /// <summary>
        /// This method abstracts ABS implementation of returnPoints method.
        /// </summary>
        /// <param name="searchOptions">ReturnPointsSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>ReturnPointsSearchResult</returns>
        public ReturnPointsSearchResult ReturnPoints(ReturnPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            ReturnPointsSearchResult returnPointResponse = null;
            try
            {
                // Set first so the returnPoints provider event inherits this call's transaction ID
                // and client name.
                marsEvent = iEvent;
                // Starts empty; returnDetails, transactionInformation and status are filled by the
                // processing step.
                returnPointResponse = InitializeReturnPointsResponse();
                ServiceStatus serviceStatusValidate = ValidateReturnPointRequest();
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Besides the account fields, the request carries the invoice ID, amount,
                    // description and invoiceReferenceCode from returnDetails.returnInformation.
                    var absReturnPointsRequest = BuildReturnPointRequest(searchOptions, appData);
                    // A reply flagged as a preexisting transaction yields FAILOVER_SUCCESS
                    // together with the earlier transaction's number and reference code.
                    ProcessReturnPointsResponse(absReturnPointsRequest, ref returnPointResponse);
                }
                else
                    returnPointResponse.status = serviceStatusValidate;
            }
            catch
            {
                throw;
            }
            return returnPointResponse;
        }

        /// <summary>
        /// This method abstracts ABS implementation of ReversePoints method.
        /// </summary>
        /// <param name="searchOptions">ReversePointsSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>ReversePointsSearchResult</returns>
        public ReversePointsSearchResult ReversePoints(ReversePointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            ReversePointsSearchResult reversePointsResponse = null;
            try
            {
                // Set first so the doReversePoints provider event is parented to the caller's
                // event.
                marsEvent = iEvent;
                // searchOptions must be non-null. Only the descriptions are carried into the
                // result up front; project numbers, reference and amount are added from the ABS
                // reply.
                reversePointsResponse = InitializeReversePointsResponse(searchOptions.pointReversalDetails);
                ServiceStatus serviceStatusValidate = ValidateReversePointsRequest(searchOptions.pointReversalDetails, searchOptions.participantIdentity, appData);
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Like issuance, reversal identifies the participant by ParticipantNumber,
                    // SubClient and Product account parameters.
                    var absReversePointsRequest = BuildReversePointsRequest(searchOptions.pointReversalDetails, searchOptions.participantIdentity, appData);
                    // The processing step expects the result's pointReversalDetails to exist on
                    // success, which the initializer guarantees only when the request carried
                    // reversal details.
                    ProcessReversePointsResponse(absReversePointsRequest, ref reversePointsResponse);
                }
                else
                    reversePointsResponse.status = serviceStatusValidate;
            }
            catch
            {
                throw;
            }
            return reversePointsResponse;
        }

        /// <summary>
        /// This method abstracts ABS implementation of Statement method.
        /// </summary>
        /// <param name="searchOptions">TransactionSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>TransactionSearchResult</returns>
        public TransactionSearchResult TransactionHistory(TransactionSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            TransactionSearchResult transactionHistoryResponse = null;
            try
            {
                // Set first so the getStatement provider event is tied to this call.
                marsEvent = iEvent;
                transactionHistoryResponse = InitializeTransactionHistoryResponse();
                // searchOptions must be non-null, since searchCriteria and participantIdentity are
                // read from it for validation and building.
                ServiceStatus serviceStatusValidate = ValidateTransactionHistoryRequest(searchOptions.searchCriteria, searchOptions.participantIdentity, appData);
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // The statement request carries the account fields plus the range type name
                    // and start and end dates from searchCriteria.
                    var absStatementRequest = BuildStatementRequest(searchOptions.searchCriteria, searchOptions.participantIdentity, appData);
                    // Each ABS statement line becomes one PointTransaction, and endingBalance
                    // becomes endingPointAmount.
                    ProcessTransactionHistoryResponse(absStatementRequest, ref transactionHistoryResponse);
                }
                else
                    transactionHistoryResponse.status = serviceStatusValidate;
            }
            catch
            {
                throw;
            }
            return transactionHistoryResponse;
        }

        /// <summary>
        /// This method abstracts ABS implementation of  HoldPoints method.
        /// </summary>
        /// <param name="searchOptions">HoldPointsSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>HoldPointsSearchResult</returns>
        public HoldPointsSearchResult HoldPoints(HoldPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            HoldPointsSearchResult holdPointsResponse = null;
            try
            {
                // Set first so the doHoldPoints provider event inherits this call's event data.
                marsEvent = iEvent;
                // searchOptions must be non-null. A null pointHoldDetails leaves the result's hold
                // details unset, and the success path of the processing step then has nowhere to
                // write.
                holdPointsResponse = InitializeHoldPointsResponse(searchOptions.pointHoldDetails);
                ServiceStatus serviceStatusValidate = ValidateHoldPointsRequest(searchOptions.pointHoldDetails, searchOptions.participantIdentity, appData);
                if (serviceStatusValidate.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // The account fields are sent only when both ApplicationData and the identity
                    // are present; the hold request carries no project numbers.
                    var absHoldPointsRequest = BuildHoldPointsRequest(searchOptions.pointHoldDetails, searchOptions.participantIdentity, appData);
                    // On success, reference number, amount, transaction number and related
                    // reference code are copied; on a duplicate, only the earlier transaction
                    // number.
                    ProcessHoldPointsResponse(absHoldPointsRequest, ref holdPointsResponse);
                }
                else
                    holdPointsResponse.status = serviceStatusValidate;
            }
            catch
            {
                throw;
            }
            return holdPointsResponse;
        }

        #endregion

        #region [Private Methods]
        /// <summary>
        /// This method will popluate ServiceStatus based on errormessage given.
        /// </summary>
        /// <param name="errorMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            int statuscode;
            string detailedMessage;
            ServiceStatus status = null;
            try
            {
                // DetailedMessage is always a new, empty collection, so callers can append text
                // after this returns.
                status = new ServiceStatus();
                status.DetailedMessage = new Collection<string>();
                // The message must have at least three '|'-separated fields: status code, detailed
                // text template, status message. Fields 1 and 2 are indexed directly, so fewer
                // fields raise IndexOutOfRangeException and a null message fails on Split.
                var errmessage = errorMessage.Split('|');
                // Split returns at least one element for any non-null string, so this test holds
                // whenever the message is non-null.
                if (errmessage.Length > 0)
                {
                    // A first field that is not a valid int gives StatusCode 0, while
                    // GetStatusCodeFromErrorMessage would parse the same text as a long.
                    status.StatusCode = int.TryParse(errmessage[0], out statuscode) ? statuscode : 0;

                    // When false, DetailedMessage stays empty, which lets the UNKNOWN_ERROR
                    // mappings add ABS's own failure text as the only entry.
                    if (populateDetailedMessage)
                    {
                        detailedMessage = errmessage[1];
                        //implementing variable replacement - kept it very simple as of now
                        if (parameters != null)
                        {
                            // Replacement runs only for a non-null, non-empty dictionary; with
                            // null or an empty dictionary the template keeps its braces unchanged.
                            foreach (KeyValuePair<string, string> param in parameters)
                            {
                                // Example: with ErrorCode=7, a template like "Call failed, code
                                // {ErrorCode}" first becomes "Call failed, code {7}" and then
                                // loses both braces. The key's bare name is replaced, so the same
                                // word elsewhere in the text changes too.
                                detailedMessage = detailedMessage.Replace(string.Format("{0}", param.Key), param.Value);
                                // Braces are removed after every parameter, so all braces in the
                                // text disappear once the loop has run at least once, including
                                // any not belonging to a placeholder.
                                detailedMessage = detailedMessage.Replace("{", "");
                                detailedMessage = detailedMessage.Replace("}", "");
                            }
                        }
                        //End of variable replacement
                        status.DetailedMessage.Add(detailedMessage);
                    }
                    // The third field is read whether or not detailed text was requested, so every
                    // ErrorFields value passed here needs all three fields.
                    status.StatusMessage = errmessage[2];
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will popluate ServiceStatus based on errormessage given.
        /// </summary>
        /// <param name="errorMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage, string displayMessage)
        {
            ServiceStatus status = null;
            try
            {
                // Builds the status exactly as the three-argument form does, then attaches the
                // text meant for display.
                status = PopulateStatus(errorMessage, parameters, populateDetailedMessage);
                // Used for ABS publicMessage text in the web service exception mapping.
                status.DisplayMessage = displayMessage;
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        ///  This method will get a corresponding Mars ServiceStatus for a given pointBalanceFailureResponse
        /// </summary>
        /// <param name="pointBalanceFailureResponse">PointBalanceFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(PointBalanceFailure pointBalanceFailureResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // Only accountNumberError is distinguished; any other failure becomes
                // UNKNOWN_ERROR.
                if (pointBalanceFailureResponse != null && pointBalanceFailureResponse.accountNumberError)
                {
                    // PARTICIPANT_ERROR keeps its template detailed text; ABS's failureMessage is
                    // not added on this branch.
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                //Still cannot determine the reason for the exception
                if (status == null)
                {
                    // The detailed template is skipped so that ABS's failureMessage becomes the
                    // only detailed message.
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    status.DisplayMessage = publicMessage;
                    // Reads failureMessage without a null check; ProcessPointBalanceResponse calls
                    // this only with a non-null failure.
                    status.DetailedMessage.Add(pointBalanceFailureResponse.failureMessage);
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        ///  This method will get a corresponding Mars ServiceStatus for a given pointBalanceFailureResponse
        /// </summary>
        /// <param name="pointBalanceFailureResponse">ABS_CardBalance.PointBalanceFailure</param>
        /// <param name="blnIsCardProduct">bool</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(ABS_CardBalance.PointBalanceFailure pointBalanceFailureResponse, bool blnIsCardProduct, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // Any non-null card failure is reported as PARTICIPANT_ERROR; the failure's own
                // fields are not inspected.
                if (pointBalanceFailureResponse != null)
                {
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    // publicMessage comes from the card balance reply and becomes DisplayMessage.
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                //Still cannot determine the reason for the exception
                if (status == null)
                {
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    status.DisplayMessage = publicMessage;
                    // ProcessPointBalanceForCardProductResponse calls this mapping only with a
                    // non-null failure, which always takes the PARTICIPANT_ERROR branch above.
                    status.DetailedMessage.Add(pointBalanceFailureResponse.failureMessage);
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will return a MARS error status based on a given RedeemPointFailure
        /// </summary>
        /// <param name="redeemPointsResponse">RedeemPointsFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(RedeemPointsFailure redeemPointsResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // Checks run in a fixed order and the first true flag wins. For example, a failure
                // with both accountNumberError and insufficientPointsError set maps to
                // PARTICIPANT_ERROR, not PAYMENT_POINTS_ERROR.
                if (redeemPointsResponse != null && redeemPointsResponse.accountNumberError)
                {
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (redeemPointsResponse != null && redeemPointsResponse.merchantReferenceNumberError)
                {
                    // A bad merchant reference number, which BuildRedeemPointRequest takes from
                    // the invoice ID, is reported as an invalid transaction ID.
                    status = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (redeemPointsResponse != null && redeemPointsResponse.externalMerchantNumberError)
                {
                    // externalMerchantNumber comes from the ExternalMerchantNumber attribute, so
                    // this flag reports a configuration problem as a processing failure.
                    status = PopulateStatus(ErrorFields.PROCESS_FAILURE, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (redeemPointsResponse != null && redeemPointsResponse.insufficientPointsError)
                {
                    // Too few points to redeem maps to PAYMENT_POINTS_ERROR.
                    status = PopulateStatus(ErrorFields.PAYMENT_POINTS_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (redeemPointsResponse != null && redeemPointsResponse.preexistingTransactionError)
                {
                    // A preexisting transaction maps to FAILOVER_SUCCESS;
                    // ProcessRedeemPointsResponse then copies the earlier transaction's number and
                    // reference code into the result.
                    status = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                //Still cannot determine the reason for the exception
                if (status == null)
                {
                    // With no recognised flag, the status carries ABS's failureMessage instead of
                    // the UNKNOWN_ERROR template text.
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    status.DisplayMessage = publicMessage;
                    status.DetailedMessage.Add(redeemPointsResponse.failureMessage);
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will return a MARS error status based on a given ParticipantInfoFailure
        /// </summary>
        /// <param name="participantInfoResponse">ParticipantInfoFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(ParticipantInfoFailure participantInfoResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // The three identity flags all map to PARTICIPANT_ERROR; they are tested
                // separately but give the same status.
                if (participantInfoResponse != null && participantInfoResponse.clientNumberError)
                {
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (participantInfoResponse != null && participantInfoResponse.productNumberError)
                {
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }

                if (participantInfoResponse != null && participantInfoResponse.participantNumberError)
                {
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                // Reached when the failure has none of the three identity flags set. The
                // UNKNOWN_ERROR status keeps its template detailed text rather than ABS's
                // failureMessage.
                if (participantInfoResponse != null && !participantInfoResponse.clientNumberError && !participantInfoResponse.productNumberError && !participantInfoResponse.participantNumberError)
                {
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                //Still cannot determine the reason for the exception
                if (status == null)
                {
                    // The failure argument is non-null when ProcessGetParticipantInfoResponse
                    // calls this, so the preceding branches always return first.
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    status.DisplayMessage = publicMessage;
                    status.DetailedMessage.Add(participantInfoResponse.failureMessage);
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will return a MARS error status based on a given ReturnPointFailure
        /// </summary>
        /// <param name="returnPointsResponse">ReturnPointFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(ReturnPointsFailure returnPointsResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // First true flag wins, in this order: account, merchant reference, external
                // merchant, insufficient returnable points, preexisting transaction, related
                // reference code.
                if (returnPointsResponse != null && returnPointsResponse.accountNumberError)
                {
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (returnPointsResponse != null && returnPointsResponse.merchantReferenceNumberError)
                {
                    // Merchant reference and related reference code errors both map to
                    // INVALID_TRANSACTIONID, so the status alone does not tell them apart.
                    status = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (returnPointsResponse != null && returnPointsResponse.externalMerchantNumberError)
                {
                    status = PopulateStatus(ErrorFields.PROCESS_FAILURE, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (returnPointsResponse != null && returnPointsResponse.insufficientReturnablePointsError)
                {
                    // A return larger than the returnable balance maps to PAYMENT_POINTS_ERROR.
                    // Because this is tested before preexistingTransactionError, a failure with
                    // both flags gets no earlier transaction IDs.
                    status = PopulateStatus(ErrorFields.PAYMENT_POINTS_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (returnPointsResponse != null && returnPointsResponse.preexistingTransactionError)
                {
                    // FAILOVER_SUCCESS signals a duplicate; ProcessReturnPointsResponse reads
                    // preexistingTransactionNumber and preexistingRelatedTransactionReferenceCode
                    // when it sees this code.
                    status = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                if (returnPointsResponse != null && returnPointsResponse.relatedTransactionReferenceCodeError)
                {
                    // relatedTransactionReferenceCode is sent from the return's
                    // invoiceReferenceCode, so a rejected link to the original purchase is
                    // reported as an invalid transaction ID.
                    status = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                //Still cannot determine the reason for the exception
                if (status == null)
                {
                    // Unrecognised return failures carry ABS's failureMessage as the only detailed
                    // message.
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    status.DisplayMessage = publicMessage;
                    status.DetailedMessage.Add(returnPointsResponse.failureMessage);
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will return a MARS error status based on a given accountInfoFailureResponse
        /// </summary>
        /// <param name="accountInfoResponse">AccountInfoFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(AccountInfoFailure accountInfoResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // accountNumberError is the only flag examined for account info failures.
                if (accountInfoResponse != null && accountInfoResponse.accountNumberError)
                {
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                // Any non-null failure without accountNumberError becomes UNKNOWN_ERROR with its
                // template detailed text; ABS's failureMessage is not included.
                if (accountInfoResponse != null && !accountInfoResponse.accountNumberError)
                {
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                //Still cannot determine the reason for the exception
                if (status == null)
                {
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    status.DisplayMessage = publicMessage;
                    status.DetailedMessage.Add(accountInfoResponse.failureMessage);
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will return a MARS error status based on a given issuePointsFailureResponse
        /// </summary>
        /// <param name="issuePointsFailureResponse">IssuePointsFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(IssuePointsFailure issuePointsFailureResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // Every branch sits inside this check, so a null failure returns null;
                // ProcessIssuePointsResponse calls this only with a non-null failure.
                if (issuePointsFailureResponse != null)
                {
                    // Client, product and participant number errors all concern identifying the
                    // participant and share PARTICIPANT_ERROR.
                    if (issuePointsFailureResponse.clientNumberError || issuePointsFailureResponse.productNumberError || issuePointsFailureResponse.participantNumberError)
                    {
                        status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    // Project and subproject numbers come from the caller's
                    // clientTransactionDetails, and errors in them map to CLIENT_BILLING_ERROR.
                    if (issuePointsFailureResponse.projectNumberError || issuePointsFailureResponse.subprojectNumberError)
                    {
                        status = PopulateStatus(ErrorFields.CLIENT_BILLING_ERROR, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    // The external reference number is the caller's clientTransactionID, so ABS
                    // rejecting it becomes INVALID_TRANSACTIONID.
                    if (issuePointsFailureResponse.externalReferenceNumberError)
                    {
                        status = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (issuePointsFailureResponse.externalMerchantNumberError)
                    {
                        // Same placeholder values that the wrappers use, so the detailed
                        // PROCESS_FAILURE text reads the same as for an exception.
                        var parameters = new Dictionary<String, String>()
                        {
                            {"ExternalServiceCallName", "ABS"},
                            {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString()},
                            {"ErrorDescription", "ProcessingError"}
                        };
                        status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (issuePointsFailureResponse.preexistingTransactionError)
                    {
                        // Tested after the reference and merchant errors, so a duplicate
                        // submission that also has one of those errors is not reported as
                        // FAILOVER_SUCCESS.
                        status = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (issuePointsFailureResponse.validationError)
                    {
                        // The template detailed text is skipped; the ABS validation messages, if
                        // any, become the single detailed entry.
                        status = PopulateStatus(ErrorFields.DATA_VALIDATION_ERROR, null, false);
                        if (issuePointsFailureResponse.validationErrorType != null && issuePointsFailureResponse.validationErrorType.Length > 0)
                        {
                            var message = new StringBuilder();
                            foreach (var validationError in issuePointsFailureResponse.validationErrorType)
                            {
                                // Messages are joined with "; " after each one, so two errors "A"
                                // and "B" give "A; B; " with a trailing separator; a null or empty
                                // list leaves DetailedMessage empty.
                                message.Append(validationError.errorTypeMessage);
                                message.Append("; ");
                            }
                            status.DetailedMessage.Add(message.ToString());
                        }
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    //Still cannot determine the reason for the exception
                    if (status == null)
                    {
                        // Unknown issuance failures carry ABS's failureMessage as their only
                        // detailed message.
                        status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        status.DisplayMessage = publicMessage;
                        status.DetailedMessage.Add(issuePointsFailureResponse.failureMessage);
                    }
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will return a MARS error status based on a given reversePointsFailureResponse
        /// </summary>
        /// <param name="reversePointsFailureResponse">ReversePointsFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(ReversePointsFailure reversePointsFailureResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // Same rule as for issuance: a null failure returns null, and
                // ProcessReversePointsResponse passes only non-null failures.
                if (reversePointsFailureResponse != null)
                {
                    // Identity number errors share PARTICIPANT_ERROR; checked first, so they win
                    // over any later flag.
                    if (reversePointsFailureResponse.clientNumberError || reversePointsFailureResponse.productNumberError || reversePointsFailureResponse.participantNumberError)
                    {
                        status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    // Billing project errors map to CLIENT_BILLING_ERROR, as for issuance.
                    if (reversePointsFailureResponse.projectNumberError || reversePointsFailureResponse.subprojectNumberError)
                    {
                        status = PopulateStatus(ErrorFields.CLIENT_BILLING_ERROR, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (reversePointsFailureResponse.externalReferenceNumberError)
                    {
                        // The caller's clientTransactionID is sent as externalReferenceNumber, so
                        // its rejection maps to INVALID_TRANSACTIONID.
                        status = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (reversePointsFailureResponse.externalMerchantNumberError)
                    {
                        // The placeholders are filled as in the wrappers, giving the same detailed
                        // PROCESS_FAILURE text.
                        var parameters = new Dictionary<String, String>()
                        {
                            {"ExternalServiceCallName", "ABS"},
                            {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString()},
                            {"ErrorDescription", "ProcessingError"}
                        };
                        status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (reversePointsFailureResponse.preexistingTransactionError)
                    {
                        // FAILOVER_SUCCESS lets ProcessReversePointsResponse return the earlier
                        // reversal's transaction number.
                        status = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (reversePointsFailureResponse.validationError)
                    {
                        // Validation errors get no template text; each ABS errorTypeMessage is
                        // followed by "; " in one joined entry.
                        status = PopulateStatus(ErrorFields.DATA_VALIDATION_ERROR, null, false);
                        if (reversePointsFailureResponse.validationErrorType != null && reversePointsFailureResponse.validationErrorType.Length > 0)
                        {
                            var message = new StringBuilder();
                            foreach (var validationError in reversePointsFailureResponse.validationErrorType)
                            {
                                message.Append(validationError.errorTypeMessage);
                                message.Append("; ");
                            }
                            status.DetailedMessage.Add(message.ToString());
                        }
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    //Still cannot determine the reason for the exception
                    if (status == null)
                    {
                        // Unrecognised reversal failures carry ABS's failureMessage as the only
                        // detailed message.
                        status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        status.DisplayMessage = publicMessage;
                        status.DetailedMessage.Add(reversePointsFailureResponse.failureMessage);
                    }
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will return a MARS error status based on a given HoldPointsFailure
        /// </summary>
        /// <param name="holdPointsFailureResponse">HoldPointsFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(HoldPointsFailure holdPointsFailureResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // A null failure returns null; ProcessHoldPointsResponse checks for null before
                // calling.
                if (holdPointsFailureResponse != null)
                {
                    // Hold failures have no identity or billing checks here; reference, merchant
                    // and duplicate flags are the only ones mapped.
                    if (holdPointsFailureResponse.externalReferenceNumberError)
                    {
                        status = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (holdPointsFailureResponse.externalMerchantNumberError)
                    {
                        // Same three placeholder values as elsewhere, so the PROCESS_FAILURE text
                        // matches the other operations.
                        var parameters = new Dictionary<String, String>()
                        {
                            {"ExternalServiceCallName", "ABS"},
                            {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString()},
                            {"ErrorDescription", "ProcessingError"}
                        };
                        status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    if (holdPointsFailureResponse.preexistingTransactionError)
                    {
                        // A preexisting hold maps to FAILOVER_SUCCESS, after which the caller
                        // copies preexistingTransactionNumber.
                        status = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                        status.DisplayMessage = publicMessage;
                        return status;
                    }
                    //Still cannot determine the reason for the exception
                    if (status == null)
                    {
                        // Any other hold failure carries ABS's failureMessage as its only detailed
                        // message.
                        status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        status.DisplayMessage = publicMessage;
                        status.DetailedMessage.Add(holdPointsFailureResponse.failureMessage);
                    }
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method will return a MARS error status based on a given StatementFailure
        /// </summary>
        /// <param name="statementFailureResponse">StatementFailure</param>
        /// <param name="publicMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(StatementFailure statementFailureResponse, string publicMessage)
        {
            ServiceStatus status = null;
            try
            {
                // Statement failures distinguish only accountNumberError; anything else falls
                // through to UNKNOWN_ERROR below.
                if (statementFailureResponse != null && statementFailureResponse.accountNumberError)
                {
                    status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                    status.DisplayMessage = publicMessage;
                    return status;
                }
                //Still cannot determine the reason for the exception
                if (status == null)
                {
                    // ProcessTransactionHistoryResponse passes only a non-null failure, so
                    // failureMessage can be read here.
                    status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    status.DisplayMessage = publicMessage;
                    status.DetailedMessage.Add(statementFailureResponse.failureMessage);
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method determines if a FaultException<WebServiceException> was thrown, and returns an appropriate ServiceStatus object.
        /// </summary>
        /// <param name="faultException">WebServiceException</param>
        /// <param name="detailedExceptionMessage">string</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromWebServiceException(WebServiceException faultException, out string detailedExceptionMessage)
        {
            ServiceStatus status = null;
            String publicMessage = null;
            // Assigned before the try so that the out parameter holds a value on every path.
            detailedExceptionMessage = String.Empty;
            try
            {
                // faultException must be non-null. publicMessage becomes DisplayMessage in every
                // branch, while exceptionMessage is returned for logging and, in the default
                // branch, also added as detailed text.
                publicMessage = faultException.publicMessage;
                detailedExceptionMessage = faultException.exceptionMessage;
                // exceptionType is matched as exact text; an unlisted name, or null, reaches the
                // default branch.
                switch (faultException.exceptionType)
                {
                    case "RequestFormatException":
                        // A malformed request maps to INVALID_REQUEST with its template detailed
                        // text.
                        status = PopulateStatus(ErrorFields.INVALID_REQUEST, null, true, publicMessage); break;

                    // Validation, transport scheme and method errors are all reported as one
                    // PROCESS_FAILURE with the standard placeholder values.
                    case "RequestValidationException":
                    case "InvalidTransportSchemeException":
                    case "InvalidMethodException":
                        var parameters = new Dictionary<String, String>()
                        {
                            {"ExternalServiceCallName", "ABS"},
                            {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString()},
                            {"ErrorDescription", "ProcessingError"}
                        };
                        // The four-argument PopulateStatus sets DisplayMessage to ABS's public
                        // text.
                        status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true, publicMessage); break;

                    case "ServerException":
                        // Exact string comparison against two messages that mean the card could
                        // not be found or valued; these become participant errors. Any other
                        // server text, a missing one, or any change in ABS wording, falls
                        // through to SUBSYTEM_EXCEPTION.
                        if (publicMessage == "Invalid Quote ID or PID, Card not found." || publicMessage == "We are unable to obtain a balance for this card")
                        {
                            // Card lookups that fail in one of these two ways are reported against
                            // the participant rather than the service.
                            status = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true, publicMessage);
                        }
                        else
                        {
                            // Any other server error is treated as a failure of the ABS subsystem.
                            status = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, publicMessage);
                        }
                        break;

                    default:
                        // For an unrecognised exception type, the template is skipped and ABS's
                        // exception message becomes the only detailed message.
                        status = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false, publicMessage);
                        status.DetailedMessage.Add(detailedExceptionMessage);
                        break;
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method tries to build a webServiceException from a FaultException object.
        /// </summary>
        /// <param name="faultException">FaultException</param>
        /// <param name="webServiceException">WebServiceException</param>
        /// <param name="detailedException">Exception</param>
        /// <returns>bool</returns>
        private Boolean TryBuildWebServiceExceptionObjectFromFaultException(FaultException faultException, out WebServiceException webServiceException, out Exception detailedException)
        {
            // Both out parameters start as null so they have a value on the false path too.
            detailedException = null;
            webServiceException = null;
            try
            {
                // Reads the fault's detail element as XML text; a fault with no detail, or any
                // other read or parse problem, throws and is caught below.
                var faultString = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();
                string webServiceExceptionXmlString;
                XmlDocument fullDoc = new XmlDocument();
                // With XmlResolver set to null, the document does not resolve external resources
                // referenced by the fault text.
                fullDoc.XmlResolver = null;
                fullDoc.LoadXml(faultString);
                XmlDocument finalDoc = new XmlDocument();
                finalDoc.XmlResolver = null;
                // The detail element's children are moved under a root named WebServiceException,
                // the root name XmlSerializer looks for by default for that type; the original
                // root's name and attributes are dropped.
                XmlElement newRoot = finalDoc.CreateElement("WebServiceException");
                finalDoc.AppendChild(newRoot);
                newRoot.InnerXml = fullDoc.DocumentElement.InnerXml;
                webServiceExceptionXmlString = finalDoc.OuterXml;
                var webServiceExceptionSerializer = new XmlSerializer(typeof(WebServiceException));
                // Deserializes the rebuilt XML; input that does not match the WebServiceException
                // shape throws and makes the method return false.
                webServiceException = (WebServiceException)webServiceExceptionSerializer.Deserialize(new System.IO.StringReader(webServiceExceptionXmlString));
            }
            catch (Exception e)
            {
                // The caught exception goes back to the caller, which logs it under marsEvent and
                // reports SUBSYTEM_EXCEPTION.
                detailedException = e;
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method returns a status code based on a given errorMessage.
        /// </summary>
        /// <param name="errorMessage">string</param>
        /// <returns>long</returns>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            long returnValue = 0;
            try
            {
                // Null, empty or whitespace-only text returns 0.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    String[] errmessage = errorMessage.Split(new Char[] { '|' });
                    // Only the first '|' field is parsed; for example "12|text|message" gives 12,
                    // and a first field that is not a number leaves 0.
                    if (errmessage.Length > 0) long.TryParse(errmessage[0], out returnValue);
                }
            }
            catch
            {
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// This method initilizes a point balance response
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <returns>PointBalanceSearchResult</returns>
        private PointBalanceSearchResult InitializePointBalanceResponse(ParticipantIdentity participantIdentity)
        {
            PointBalanceSearchResult pointBalanceSResult = null;
            try
            {
                pointBalanceSResult = new PointBalanceSearchResult();
                // A Participant is always present so that the balance processing can assign
                // pointBalance directly.
                pointBalanceSResult.participant = new Participant();
                if (participantIdentity != null)
                {
                    // The caller's identity is echoed back in the result only when one was
                    // supplied.
                    pointBalanceSResult.participant.participantIdentity = participantIdentity;
                }
            }
            catch
            {
                throw;
            }
            return pointBalanceSResult;
        }

        /// <summary>
        /// This method initializes a return points response
        /// </summary>
        /// <returns>ReturnPointsSearchResult</returns>
        private ReturnPointsSearchResult InitializeReturnPointsResponse()
        {
            ReturnPointsSearchResult returnPointsSResult = null;
            try
            {
                // Empty result; returnDetails, transactionInformation and status are set by
                // ProcessReturnPointsResponse.
                returnPointsSResult = new ReturnPointsSearchResult();
            }
            catch
            {
                throw;
            }
            return returnPointsSResult;
        }

        /// <summary>
        /// This method initializes an account Info
        /// </summary>
        /// <returns>AccountInfoSearchResult</returns>
        private AccountInfoSearchResult InitializeAccountInfoResponse()
        {
            AccountInfoSearchResult accountinfoSResult = null;
            try
            {
                // Starts empty; ProcessAccountInfoResponse builds and returns its own result
                // object.
                accountinfoSResult = new AccountInfoSearchResult();
            }
            catch
            {
                throw;
            }
            return accountinfoSResult;
        }

        /// <summary>
        /// This method initializes a redeem Points
        /// </summary>
        /// <returns>RedeemPointsSearchResult</returns>
        private RedeemPointsSearchResult InitializeRedeemPointsResponse()
        {
            RedeemPointsSearchResult redeemPointsSResult = null;
            try
            {
                // Empty result; ProcessRedeemPointsResponse fills it according to the ABS reply.
                redeemPointsSResult = new RedeemPointsSearchResult();
            }
            catch
            {
                throw;
            }
            return redeemPointsSResult;
        }

        /// <summary>
        /// This method initializes an issue Points.
        /// </summary>
        /// <param name="pointIssuanceDetails">PointTransactionDetails</param>
        /// <returns>IssuePointsSearchResult</returns>
        private IssuePointsSearchResult InitializeIssuePointsResponse(PointTransactionDetails pointIssuanceDetails)
        {
            IssuePointsSearchResult issuePointsSResult = null;
            try
            {
                issuePointsSResult = new IssuePointsSearchResult();
                if (pointIssuanceDetails != null)
                {
                    // Only the descriptions are carried over from the request; amount and client
                    // transaction details are written on success.
                    issuePointsSResult.pointIssuanceDetails = new PointTransactionDetails();
                    issuePointsSResult.pointIssuanceDetails.pointTransactionDescriptions = pointIssuanceDetails.pointTransactionDescriptions;
                }
            }
            catch
            {
                throw;
            }
            return issuePointsSResult;
        }

        /// <summary>
        /// This method initalizes a reverse point
        /// </summary>
        /// <param name="pointReversalDetails">PointTransactionDetails</param>
        /// <returns>ReversePointsSearchResult</returns>
        private ReversePointsSearchResult InitializeReversePointsResponse(PointTransactionDetails pointReversalDetails)
        {
            ReversePointsSearchResult reversePointsSResult = null;
            try
            {
                reversePointsSResult = new ReversePointsSearchResult();
                if (pointReversalDetails != null)
                {
                    // Created only for non-null input; the success path of
                    // ProcessReversePointsResponse writes into this object.
                    reversePointsSResult.pointReversalDetails = new PointTransactionDetails();
                    reversePointsSResult.pointReversalDetails.pointTransactionDescriptions = pointReversalDetails.pointTransactionDescriptions;
                }
            }
            catch
            {
                throw;
            }
            return reversePointsSResult;
        }

        /// <summary>
        /// This method initializes a transaction history for Points
        /// </summary>
        /// <returns>TransactionSearchResult</returns>
        private TransactionSearchResult InitializeTransactionHistoryResponse()
        {
            TransactionSearchResult transactionHistoryResult = null;
            try
            {
                // Empty result; transactionHistory is created only when ABS reports success.
                transactionHistoryResult = new TransactionSearchResult();
            }
            catch
            {
                throw;
            }
            return transactionHistoryResult;
        }

        /// <summary>
        /// This method initializes a hold points
        /// </summary>
        /// <param name="pointHoldDetails">PointTransactionDetails</param>
        /// <returns>HoldPointsSearchResult</returns>
        private HoldPointsSearchResult InitializeHoldPointsResponse(PointTransactionDetails pointHoldDetails)
        {
            HoldPointsSearchResult holdPointsSResult = null;
            try
            {
                holdPointsSResult = new HoldPointsSearchResult();
                if (pointHoldDetails != null)
                {
                    // Created only when hold details were supplied; ProcessHoldPointsResponse's
                    // success path writes its reference and amount here.
                    holdPointsSResult.pointHoldDetails = new PointTransactionDetails();
                    holdPointsSResult.pointHoldDetails.pointTransactionDescriptions = pointHoldDetails.pointTransactionDescriptions;
                }
            }
            catch
            {
                throw;
            }
            return holdPointsSResult;
        }

        /// <summary>
        /// This method builds a point balance request
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>PointBalanceRequest</returns>
        private PointBalanceRequest BuildPointBalanceRequest(ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            PointBalanceRequest pointBalanceRequst = null;
            try
            {
                pointBalanceRequst = new PointBalanceRequest();
                // The nested AccountRequest always exists, so ABS receives an account block even
                // when both inputs are null.
                pointBalanceRequst.accountRequest = new AccountRequest();
                if (participantIdentity != null)
                {
                    // The participant's accountIdentifier is sent as the ABS account number.
                    pointBalanceRequst.accountRequest.accountNumber = participantIdentity.accountIdentifier;
                }
                if (applicationData != null)
                {
                    // The same ClientIdentifier and ProgramId attributes used by every other
                    // request.
                    pointBalanceRequst.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    pointBalanceRequst.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }
            return pointBalanceRequst;
        }

        /// <summary>
        /// This method builds a point balance request for cards
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>ABS_CardBalance.CardBalanceRequest</returns>
        private ABS_CardBalance.CardBalanceRequest BuildPointBalanceForCardProductRequest(ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            ABS_CardBalance.CardBalanceRequest cardProductRequest = null;
            try
            {
                cardProductRequest = new ABS_CardBalance.CardBalanceRequest();
                // Uses the separate ABS_CardBalance proxy types, which are distinct from the ABS
                // types used on the standard balance path.
                cardProductRequest.participantRequest = new ABS_CardBalance.ParticipantRequest();

                // All three participant fields are set only from a non-empty accountParms list;
                // with no parms the card request carries no participant number at all.
                if (participantIdentity != null && participantIdentity.accountParms != null && participantIdentity.accountParms.Count > 0)
                {
                    cardProductRequest.participantRequest.participantNumber = participantIdentity.accountIdentifier;
                    // Names match ignoring case under the current culture and the first match
                    // wins, so duplicate SubClient entries resolve to the earliest. Each parmName
                    // must be non-null, since Equals is called on it.
                    if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("SubClient", StringComparison.CurrentCultureIgnoreCase)))
                        cardProductRequest.participantRequest.clientNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("SubClient", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                    // A missing Product parameter leaves productNumber unset; no default is
                    // applied.
                    if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("Product", StringComparison.CurrentCultureIgnoreCase)))
                        cardProductRequest.participantRequest.productNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("Product", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                }

                if (applicationData != null)
                {
                    // Partner and client identifiers come from the same ApplicationData attributes
                    // as on the standard path.
                    cardProductRequest.participantRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    cardProductRequest.participantRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                }
            }
            catch (Exception)
            {
                throw;
            }
            return cardProductRequest;
        }

        /// <summary>
        /// This method builds a redeem Point Request
        /// </summary>
        /// <param name="searchOptions">RedeemPointsSearchOptions</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>RedeemPointsRequest</returns>
        private RedeemPointsRequest BuildRedeemPointRequest(RedeemPointsSearchOptions searchOptions, ApplicationData applicationData)
        {
            RedeemPointsRequest redeemPointRequest = null;
            try
            {
                redeemPointRequest = new RedeemPointsRequest();
                redeemPointRequest.accountRequest = new AccountRequest();
                // searchOptions itself must be non-null, since it is read before any check.
                if (searchOptions.participantIdentity != null)
                {
                    redeemPointRequest.accountRequest.accountNumber = searchOptions.participantIdentity.accountIdentifier;
                }
                // Every transaction field, not just the attributes, is filled only when
                // ApplicationData is non-null; without it the request carries only the account
                // number.
                if (applicationData != null)
                {
                    redeemPointRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    redeemPointRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    // externalMerchantNumber comes from configuration, not from the caller's
                    // options.
                    redeemPointRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                    // The invoice ID serves as ABS's merchant reference number; redemptionDetails
                    // and redemptionInformation must be non-null here.
                    redeemPointRequest.merchantReferenceNumber = searchOptions.redemptionDetails.redemptionInformation.invoiceId;
                    // The amount is sent as text produced by ToString.
                    redeemPointRequest.pointRedemptionAmount = searchOptions.redemptionDetails.redemptionInformation.pointAmount.ToString();
                    // Example: a pointDescription of "  " counts as blank, so the
                    // pointRedemptionDescription attribute is sent instead; any non-blank
                    // description is sent unchanged.
                    redeemPointRequest.redemptionDescription = String.IsNullOrWhiteSpace(searchOptions.redemptionDetails.redemptionInformation.pointDescription) ? applicationData.GetAttributeValueByCd("pointRedemptionDescription") : searchOptions.redemptionDetails.redemptionInformation.pointDescription;
                }
            }
            catch
            {
                throw;
            }
            return redeemPointRequest;
        }

        /// <summary>
        /// This method builds a return Point Request
        /// </summary>
        /// <param name="searchOptions">ReturnPointsSearchOptions</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>ReturnPointsRequest</returns>
        private ReturnPointsRequest BuildReturnPointRequest(ReturnPointsSearchOptions searchOptions, ApplicationData applicationData)
        {
            ReturnPointsRequest returnPointRequest = null;
            try
            {
                returnPointRequest = new ReturnPointsRequest();
                returnPointRequest.accountRequest = new AccountRequest();
                // Without an identity the request goes out with no account number.
                if (searchOptions.participantIdentity != null)
                {
                    returnPointRequest.accountRequest.accountNumber = searchOptions.participantIdentity.accountIdentifier;
                }
                if (applicationData != null)
                {
                    returnPointRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    returnPointRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    // As with redemption, the merchant number comes from the
                    // ExternalMerchantNumber attribute.
                    returnPointRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                    // returnDetails.returnInformation must be non-null when ApplicationData is
                    // present, because it is read without a check.
                    returnPointRequest.merchantReferenceNumber = searchOptions.returnDetails.returnInformation.invoiceId;
                    returnPointRequest.pointReturnAmount = searchOptions.returnDetails.returnInformation.pointAmount.ToString();
                    // Unlike redemption, no fallback applies: a blank return description is sent
                    // as given.
                    returnPointRequest.returnDescription = searchOptions.returnDetails.returnInformation.pointDescription;
                    // invoiceReferenceCode links the return to an earlier transaction; ABS errors
                    // on it map to INVALID_TRANSACTIONID.
                    returnPointRequest.relatedTransactionReferenceCode = searchOptions.returnDetails.returnInformation.invoiceReferenceCode;
                }
            }
            catch
            {
                throw;
            }
            return returnPointRequest;
        }

        /// <summary>
        /// This method builds a account Info Request
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>AccountInfoRequest</returns>
        private AccountInfoRequest BuildAccountInfoRequest(ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            AccountInfoRequest accountInfoRequest = null;
            try
            {
                accountInfoRequest = new AccountInfoRequest();
                accountInfoRequest.accountRequest = new AccountRequest();
                // The account number is the only participant field account info uses.
                if (participantIdentity != null)
                {
                    accountInfoRequest.accountRequest.accountNumber = participantIdentity.accountIdentifier;
                }
                if (applicationData != null)
                {
                    // Client and partner identifiers come from the standard attributes.
                    accountInfoRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    accountInfoRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }
            return accountInfoRequest;
        }

        /// <summary>
        /// This method builds a issue point Request
        /// </summary>
        /// <param name="pointIssuanceDetails">PointTransactionDetails</param>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>IssuePointsRequest</returns>
        private IssuePointsRequest BuildIssuePointsRequest(PointTransactionDetails pointIssuanceDetails, ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            IssuePointsRequest issuePointsRequest = null;
            try
            {
                issuePointsRequest = new IssuePointsRequest();
                issuePointsRequest.participantRequest = new ABS.ParticipantRequest();

                // The participant is identified only through accountParms; accountIdentifier is
                // not sent for issuance.
                if (participantIdentity != null && participantIdentity.accountParms != null && participantIdentity.accountParms.Count > 0)
                {
                    // Matching ignores case and takes the first entry; each parmName must be
                    // non-null.
                    if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("ParticipantNumber", StringComparison.CurrentCultureIgnoreCase)))
                        issuePointsRequest.participantRequest.participantNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("ParticipantNumber", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                    if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("SubClient", StringComparison.CurrentCultureIgnoreCase)))
                        issuePointsRequest.participantRequest.clientNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("SubClient", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                    if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("Product", StringComparison.CurrentCultureIgnoreCase)))
                        issuePointsRequest.participantRequest.productNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("Product", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                }

                if (applicationData != null)
                {
                    // Partner and client identifiers come from ApplicationData, as for every
                    // request here.
                    issuePointsRequest.participantRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    issuePointsRequest.participantRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    // The merchant number is taken from configuration.
                    issuePointsRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                }

                if (pointIssuanceDetails != null)
                {
                    // Without clientTransactionDetails the request has no project numbers and no
                    // external reference, which ABS may reject with the billing or reference
                    // errors mapped above.
                    if (pointIssuanceDetails.clientTransactionDetails != null)
                    {
                        issuePointsRequest.projectNumber = pointIssuanceDetails.clientTransactionDetails.projectNumber;
                        issuePointsRequest.subprojectNumber = pointIssuanceDetails.clientTransactionDetails.subProjectNumber;
                        issuePointsRequest.externalReferenceNumber = pointIssuanceDetails.clientTransactionDetails.clientTransactionID;
                    }
                    // The amount is copied as-is; the issuance path performs no conversion.
                    issuePointsRequest.pointIssuanceAmount = pointIssuanceDetails.pointAmount;
                    // Five description names are recognised, matched on parameterName ignoring
                    // case; any other entries are ignored, and each parameterName must be
                    // non-null.
                    if (pointIssuanceDetails.pointTransactionDescriptions != null && pointIssuanceDetails.pointTransactionDescriptions.Count > 0)
                    {
                        // Example: entries issuanceDescription="Bonus" and INDICATIVEDATA1="Q1"
                        // set issuanceDescription and indicativeData1; if a name appears twice,
                        // the first value is used.
                        if (pointIssuanceDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("issuanceDescription", StringComparison.CurrentCultureIgnoreCase)))
                            issuePointsRequest.issuanceDescription = pointIssuanceDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("issuanceDescription", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        if (pointIssuanceDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("issuanceDescription2", StringComparison.CurrentCultureIgnoreCase)))
                            issuePointsRequest.issuanceDescription2 = pointIssuanceDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("issuanceDescription2", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        if (pointIssuanceDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("issuanceDescription3", StringComparison.CurrentCultureIgnoreCase)))
                            issuePointsRequest.issuanceDescription3 = pointIssuanceDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("issuanceDescription3", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        if (pointIssuanceDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)))
                            issuePointsRequest.indicativeData1 = pointIssuanceDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        if (pointIssuanceDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)))
                            issuePointsRequest.indicativeData2 = pointIssuanceDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                    }
                }
            }
            catch
            {
                throw;
            }
            return issuePointsRequest;
        }

        /// <summary>
        /// This method builds a reverse point Request
        /// </summary>
        /// <param name="pointReversalDetails">PointTransactionDetails</param>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>ReversePointsRequest</returns>
        private ReversePointsRequest BuildReversePointsRequest(PointTransactionDetails pointReversalDetails, ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            ReversePointsRequest reversePointsRequest = null;
            try
            {
                reversePointsRequest = new ReversePointsRequest();
                reversePointsRequest.participantRequest = new ABS.ParticipantRequest();

                // Reversals identify the participant the same way as issuance, through
                // ParticipantNumber, SubClient and Product account parameters.
                if (participantIdentity != null && participantIdentity.accountParms != null && participantIdentity.accountParms.Count > 0)
                {
                    // First case-insensitive match wins; a missing parameter leaves its field
                    // unset.
                    if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("ParticipantNumber", StringComparison.CurrentCultureIgnoreCase)))
                        reversePointsRequest.participantRequest.participantNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("ParticipantNumber", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                    if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("SubClient", StringComparison.CurrentCultureIgnoreCase)))
                        reversePointsRequest.participantRequest.clientNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("SubClient", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                    if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("Product", StringComparison.CurrentCultureIgnoreCase)))
                        reversePointsRequest.participantRequest.productNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("Product", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                }

                if (applicationData != null)
                {
                    reversePointsRequest.participantRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    reversePointsRequest.participantRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    // The merchant number comes from the ExternalMerchantNumber attribute, as for
                    // issuance.
                    reversePointsRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                }

                if (pointReversalDetails != null)
                {
                    // Project, subproject and external reference come from the caller's
                    // clientTransactionDetails when present.
                    if (pointReversalDetails.clientTransactionDetails != null)
                    {
                        reversePointsRequest.projectNumber = pointReversalDetails.clientTransactionDetails.projectNumber;
                        reversePointsRequest.subprojectNumber = pointReversalDetails.clientTransactionDetails.subProjectNumber;
                        reversePointsRequest.externalReferenceNumber = pointReversalDetails.clientTransactionDetails.clientTransactionID;
                    }
                    // The reversal amount is copied without conversion.
                    reversePointsRequest.pointReversalAmount = pointReversalDetails.pointAmount;
                    if (pointReversalDetails.pointTransactionDescriptions != null && pointReversalDetails.pointTransactionDescriptions.Count > 0)
                    {
                        // Recognised names are reversalDescription 1 to 3 and indicativeData 1 and
                        // 2; other entries are ignored.
                        if (pointReversalDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("reversalDescription", StringComparison.CurrentCultureIgnoreCase)))
                            reversePointsRequest.reversalDescription = pointReversalDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("reversalDescription", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        if (pointReversalDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("reversalDescription2", StringComparison.CurrentCultureIgnoreCase)))
                            reversePointsRequest.reversalDescription2 = pointReversalDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("reversalDescription2", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        if (pointReversalDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("reversalDescription3", StringComparison.CurrentCultureIgnoreCase)))
                            reversePointsRequest.reversalDescription3 = pointReversalDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("reversalDescription3", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        if (pointReversalDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)))
                            reversePointsRequest.indicativeData1 = pointReversalDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        if (pointReversalDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)))
                            reversePointsRequest.indicativeData2 = pointReversalDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                    }
                }
            }
            catch
            {
                throw;
            }
            return reversePointsRequest;
        }

        /// <summary>
        /// This method builds a statement Request
        /// </summary>
        /// <param name="searchCriteria">TransactionSearchCriteria</param>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>StatementRequest</returns>
        private StatementRequest BuildStatementRequest(TransactionSearchCriteria searchCriteria, ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            StatementRequest statementRequest = null;
            try
            {
                statementRequest = new StatementRequest();
                statementRequest.accountRequest = new AccountRequest();
                // A null identity sends no account number.
                if (participantIdentity != null)
                {
                    statementRequest.accountRequest.accountNumber = participantIdentity.accountIdentifier;
                }
                if (applicationData != null)
                {
                    statementRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    statementRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
                // Without search criteria the request carries no range type or dates.
                if (searchCriteria != null)
                {
                    // Enum.GetName gives the member's name, so the range type is sent as the name
                    // of the TransactionRange member; a value matching no defined member gives
                    // null.
                    statementRequest.rangeType = Enum.GetName(typeof(TransactionRange), searchCriteria.transactionRange);
                    statementRequest.startDate = searchCriteria.startDate;
                    // Start and end dates are passed through without adjustment.
                    statementRequest.endDate = searchCriteria.endDate;
                }
            }
            catch
            {
                throw;
            }
            return statementRequest;
        }

        /// <summary>
        /// This method builds a Hold Points Request
        /// </summary>
        /// <param name="pointHoldDetails">PointTransactionDetails</param>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="applicationData">ApplicationData</param>
        /// <returns>HoldPointsRequest</returns>
        private HoldPointsRequest BuildHoldPointsRequest(PointTransactionDetails pointHoldDetails, ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            HoldPointsRequest holdPointsRequest = null;
            try
            {
                holdPointsRequest = new HoldPointsRequest();
                holdPointsRequest.accountRequest = new AccountRequest();
                // The merchant number and all account fields are set only when both
                // ApplicationData and the identity are present; if either is missing, none of them
                // is sent.
                if (applicationData != null && participantIdentity != null)
                {
                    holdPointsRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                    holdPointsRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    holdPointsRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    holdPointsRequest.accountRequest.accountNumber = participantIdentity.accountIdentifier;
                }
                if (pointHoldDetails != null)
                {
                    if (pointHoldDetails.clientTransactionDetails != null)
                    {
                        // Only the client transaction ID is used; hold requests carry no project
                        // numbers.
                        holdPointsRequest.externalReferenceNumber = pointHoldDetails.clientTransactionDetails.clientTransactionID;
                    }
                    // The hold amount is copied without conversion.
                    holdPointsRequest.pointHoldAmount = pointHoldDetails.pointAmount;
                    if (pointHoldDetails.pointTransactionDescriptions != null && pointHoldDetails.pointTransactionDescriptions.Count > 0)
                    {
                        // holdDescription is the only description name read for holds, matched
                        // ignoring case.
                        if (pointHoldDetails.pointTransactionDescriptions.Any(ptd => ptd.parameterName.Equals("holdDescription", StringComparison.CurrentCultureIgnoreCase)))
                            holdPointsRequest.holdDescription = pointHoldDetails.pointTransactionDescriptions.FirstOrDefault(ptd => ptd.parameterName.Equals("holdDescription", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                    }
                }
            }
            catch
            {
                throw;
            }
            return holdPointsRequest;
        }

        /// <summary>
        /// This method processes point balance requests
        /// </summary>
        /// <param name="absPointBalanceRequest">PointBalanceRequest</param>
        /// <param name="pointBalanceResponse">PointBalanceSearchResult</param>
        private void ProcessPointBalanceResponse(PointBalanceRequest absPointBalanceRequest, ref PointBalanceSearchResult pointBalanceResponse)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Returns null when the call failed; serviceStatusCall then holds the mapped
                // status for the timeout, fault or other failure.
                PointBalanceResponse absPointBalanceResponse = InitializeABSForPointBalance(absPointBalanceRequest, out serviceStatusCall);
                // A SUCCESS call status means ABS answered, not that the balance lookup succeeded;
                // that is decided by pointBalanceSuccess below.
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // pointBalance is created as soon as ABS answers, so even a reported failure
                    // returns an empty balance object.
                    pointBalanceResponse.participant.pointBalance = new ParticipantPointBalance();

                    if (absPointBalanceResponse != null)
                    {
                        // When neither success nor a failure object is present, status is not
                        // assigned by this method.
                        if (absPointBalanceResponse.pointBalanceSuccess)
                        {
                            // The balance is converted to text with ToString; the conversion rate
                            // and currency are copied unchanged.
                            pointBalanceResponse.participant.pointBalance.pointBalance = absPointBalanceResponse.pointBalance.ToString();
                            pointBalanceResponse.participant.pointBalance.pointConversionRate = absPointBalanceResponse.pointCurrencyValue;
                            pointBalanceResponse.participant.pointBalance.pointCurrency = absPointBalanceResponse.pointCurrency;
                            pointBalanceResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absPointBalanceResponse.pointBalanceFailure != null)
                        {
                            // ABS's publicMessage becomes the status DisplayMessage.
                            pointBalanceResponse.status = GetMarsStatusFromABSResponse(absPointBalanceResponse.pointBalanceFailure, absPointBalanceResponse.publicMessage);
                        }
                    }
                }
                else
                    pointBalanceResponse.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method processes point balance requests for cards
        /// </summary>
        /// <param name="cardProductRequest">ABS_CardBalance.CardBalanceRequest</param>
        /// <param name="pointBalanceResponse">PointBalanceSearchResult</param>
        private void ProcessPointBalanceForCardProductResponse(ABS_CardBalance.CardBalanceRequest cardProductRequest, ref PointBalanceSearchResult pointBalanceResponse)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Uses the card balance client and getCardBalance; failures are mapped in the same
                // way as for the standard balance call.
                ABS_CardBalance.CardBalanceResponse cardProductResponse = InitializeABSForPointBalanceForCardProduct(cardProductRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Created as soon as ABS answers, even when it reports a failure.
                    pointBalanceResponse.participant.pointBalance = new ParticipantPointBalance();

                    if (cardProductResponse != null)
                    {
                        if (cardProductResponse.cardBalanceSuccess)
                        {
                            // Only the card balance is copied; pointConversionRate and
                            // pointCurrency are not set on this path.
                            pointBalanceResponse.participant.pointBalance.pointBalance = cardProductResponse.cardBalance.ToString();
                            pointBalanceResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (cardProductResponse.pointBalanceFailure != null)
                        {
                            // Any non-null card failure becomes PARTICIPANT_ERROR with ABS's
                            // publicMessage.
                            pointBalanceResponse.status = GetMarsStatusFromABSResponse(cardProductResponse.pointBalanceFailure, true, cardProductResponse.publicMessage);
                        }
                    }
                }
                else
                    pointBalanceResponse.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method processes redeem points requests 
        /// </summary>
        /// <param name="absRedeemPointsRequest">RedeemPointsRequest</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="redeemPointResponse">RedeemPointsSearchResult</param>
        private void ProcessRedeemPointsResponse(RedeemPointsRequest absRedeemPointsRequest, ApplicationData appData, ref RedeemPointsSearchResult redeemPointResponse)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Returns null on a failed call; serviceStatusCall carries the mapped status.
                RedeemPointsResponse absRedeemPointsResponse = InitializeABSForRedeemPoint(absRedeemPointsRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // redemptionDetails exists whenever ABS answered, which the program-specific
                    // block below relies on.
                    redeemPointResponse.redemptionDetails = new RedemptionDetails();
                    if (absRedeemPointsResponse != null)
                    {
                        if (absRedeemPointsResponse.redeemPointsSuccess)
                        {
                            // On success the details are recreated with redemptionInformation
                            // inside, so the object set just above is replaced.
                            redeemPointResponse.redemptionDetails = new RedemptionDetails();
                            redeemPointResponse.redemptionDetails.redemptionInformation = new RedemptionInformation();
                            redeemPointResponse.transactionInformation = new TransactionInformation();
                            redeemPointResponse.status = new ServiceStatus();
                            redeemPointResponse.redemptionDetails.redemptionInformation.invoiceId = absRedeemPointsResponse.merchantReferenceNumber;
                            // invoiceId and pointAmount are copied back from ABS's reply, not from
                            // the caller's request.
                            redeemPointResponse.redemptionDetails.redemptionInformation.pointAmount = absRedeemPointsResponse.pointRedemptionAmount;
                            redeemPointResponse.transactionInformation.providerTransactionId = absRedeemPointsResponse.transactionNumber;
                            // The provider's transaction number and related reference code let a
                            // later return refer back to this redemption.
                            redeemPointResponse.transactionInformation.transactionReferenceCode = absRedeemPointsResponse.relatedTransactionReferenceCode;
                            redeemPointResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absRedeemPointsResponse.redeemPointsFailure != null)
                        {
                            // Maps the first recognised failure flag to a status; the status stays
                            // null when ABS gives neither a success flag nor a failure object.
                            redeemPointResponse.status = GetMarsStatusFromABSResponse(absRedeemPointsResponse.redeemPointsFailure, absRedeemPointsResponse.publicMessage);
                        }
                        // The null check covers a reply that has neither a success flag nor a
                        // failure object. FAILOVER_SUCCESS comes from the failure mapping when ABS
                        // reports preexistingTransactionError.
                        if (redeemPointResponse.status != null && redeemPointResponse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                        {
                            redeemPointResponse.transactionInformation = new TransactionInformation();
                            // The earlier transaction's number and reference code replace the new
                            // transactionInformation, so the caller sees the transaction that
                            // already exists.
                            redeemPointResponse.transactionInformation.providerTransactionId = absRedeemPointsResponse.redeemPointsFailure.preexistingTransactionNumber;
                            redeemPointResponse.transactionInformation.transactionReferenceCode = absRedeemPointsResponse.redeemPointsFailure.preexistingRelatedTransactionReferenceCode;
                        }

                        // appData must be non-null here; this block runs after both success and
                        // failure replies.
                        var programIdentifier = appData.ProgramIdentifier;
                        // Exact, case-sensitive match on the program identifier.
                        if (programIdentifier == "1FS")
                        {
                            // Created if absent, because a failure reply leaves
                            // redemptionInformation unset.
                            if (redeemPointResponse.redemptionDetails.redemptionInformation == null)
                                redeemPointResponse.redemptionDetails.redemptionInformation = new RedemptionInformation();
                            // Replaces any existing redeemParms with a new collection holding one
                            // entry.
                            redeemPointResponse.redemptionDetails.redemptionInformation.redeemParms = new Collection<Obvifen.MMS.Entities.PointsBank.AccountParm>();
                            // Example: errorCode 42 with reason "Denied" gives parmName "42" and
                            // parmValue "Denied"; a null code or reason becomes an empty string.
                            Obvifen.MMS.Entities.PointsBank.AccountParm absError = new Obvifen.MMS.Entities.PointsBank.AccountParm() { parmGroupName = "ABSError", parmName = absRedeemPointsResponse.errorCode.HasValue ? absRedeemPointsResponse.errorCode.ToString() : String.Empty, parmValue = absRedeemPointsResponse.reason!=null?absRedeemPointsResponse.reason:String.Empty };
                            redeemPointResponse.redemptionDetails.redemptionInformation.redeemParms.Add(absError);
                        }
                    }
                }
                else
                    redeemPointResponse.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method processes return point requests
        /// </summary>
        /// <param name="absReturnPointsRequest">ReturnPointsRequest</param>
        /// <param name="returnPointResponse">ReturnPointsSearchResult</param>
        private void ProcessReturnPointsResponse(ReturnPointsRequest absReturnPointsRequest, ref ReturnPointsSearchResult returnPointResponse)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Returns null on a failed call; serviceStatusCall holds the mapped status.
                ReturnPointsResponse absReturnPointsResponse = InitializeABSForReturnPoint(absReturnPointsRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // returnDetails exists once ABS answered, even if it reported a failure.
                    returnPointResponse.returnDetails = new ReturnDetails();
                    if (absReturnPointsResponse != null)
                    {
                        if (absReturnPointsResponse.returnPointsSuccess)
                        {
                            returnPointResponse.returnDetails = new ReturnDetails();
                            returnPointResponse.returnDetails.returnInformation = new ReturnInformation();
                            returnPointResponse.transactionInformation = new TransactionInformation();
                            returnPointResponse.status = new ServiceStatus();
                            returnPointResponse.returnDetails.returnInformation.invoiceId = absReturnPointsResponse.merchantReferenceNumber;
                            // The confirmed invoice ID and amount are taken from ABS's reply.
                            returnPointResponse.returnDetails.returnInformation.pointAmount = absReturnPointsResponse.pointReturnAmount;
                            returnPointResponse.transactionInformation.providerTransactionId = absReturnPointsResponse.transactionNumber;
                            // The related reference code from ABS is returned as
                            // transactionReferenceCode.
                            returnPointResponse.transactionInformation.transactionReferenceCode = absReturnPointsResponse.relatedTransactionReferenceCode;
                            returnPointResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absReturnPointsResponse.returnPointsFailure != null)
                        {
                            // Maps the first recognised return failure flag.
                            returnPointResponse.status = GetMarsStatusFromABSResponse(absReturnPointsResponse.returnPointsFailure, absReturnPointsResponse.publicMessage);
                        }
                        // status must be non-null here, which holds when ABS sent either a success
                        // flag or a failure object.
                        if (returnPointResponse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                        {
                            returnPointResponse.transactionInformation = new TransactionInformation();
                            // A duplicate return reports the earlier transaction's number and
                            // reference code.
                            returnPointResponse.transactionInformation.providerTransactionId = absReturnPointsResponse.returnPointsFailure.preexistingTransactionNumber;
                            returnPointResponse.transactionInformation.transactionReferenceCode = absReturnPointsResponse.returnPointsFailure.preexistingRelatedTransactionReferenceCode;
                        }
                    }
                }
                else
                    returnPointResponse.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method processes an account Info Requests
        /// </summary>
        /// <param name="absAccountInfoRequest">AccountInfoRequest</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">IEvent</param>
        /// <returns>AccountInfoSearchResult</returns>
        private AccountInfoSearchResult ProcessAccountInfoResponse(AccountInfoRequest absAccountInfoRequest, ApplicationData appData, IEvent iEvent)
        {
            // Returned as it is if ABS answers without success or a failure object; replaced by
            // the participant lookup's result on success.
            AccountInfoSearchResult accountInfoSResults = new AccountInfoSearchResult();
            ServiceStatus serviceStatusCall;
            try
            {

                // Returns null on a failed call; serviceStatusCall holds the mapped status.
                AccountInfoResponse absAccountInfoResponse = InitializeABSForAccountInfo(absAccountInfoRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absAccountInfoResponse != null)
                    {
                        // A successful account lookup leads to a second ABS call; the returned
                        // status is the participant lookup's, not the account lookup's.
                        if (absAccountInfoResponse.accountInfoSuccess)
                        {
                            // The participant result replaces this method's result entirely, so
                            // account info appears in it only through the program-specific fields
                            // below.
                            accountInfoSResults = getParticipantInfo(absAccountInfoResponse, appData, iEvent);

                            // For program "1FS", the raw account info fields are exposed as
                            // name/value pairs in participantMiscConfigurations. They are added
                            // only when the participant lookup succeeded; otherwise its status is
                            // returned as it is.
                            var programIdentifier = appData.ProgramIdentifier;
                            if (programIdentifier == "1FS" && accountInfoSResults.participant != null)
                            {


                                // participantConfigurations is set together with participant, and
                                // ProcessGetParticipantInfoResponse has already added EmbossLine,
                                // so the entries below follow that one.
                                if (accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations == null)
                                {
                                    accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations = new Collection<NameValueParameter>();
                                }

                                //AccoutInfo response

                                NameValueParameter accountAvailableBalanceField = new NameValueParameter { parameterName = "accountAvailableBalanceField", parameterValue = absAccountInfoResponse.accountInfo.accountAvailableBalance.ToString() };
                                // Values are written with ToString, so flags appear as True or
                                // False, and dates and numbers in the current culture's format.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(accountAvailableBalanceField);

                                NameValueParameter accountBalanceField = new NameValueParameter { parameterName = "accountBalanceField", parameterValue = absAccountInfoResponse.accountInfo.accountBalance.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(accountBalanceField);

                                NameValueParameter accountRedeemableBalanceField = new NameValueParameter { parameterName = "accountRedeemableBalanceField", parameterValue = absAccountInfoResponse.accountInfo.accountRedeemableBalance.ToString() };
                                // Twenty-seven name/value pairs are added in this block, each
                                // named after its accountInfo field with a Field suffix.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(accountRedeemableBalanceField);

                                NameValueParameter activeField = new NameValueParameter { parameterName = "activeField", parameterValue = absAccountInfoResponse.accountInfo.active.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(activeField);

                                NameValueParameter brokenField = new NameValueParameter { parameterName = "brokenField", parameterValue = absAccountInfoResponse.accountInfo.broken.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(brokenField);

                                NameValueParameter canShowAvailableBalanceField = new NameValueParameter { parameterName = "canShowAvailableBalanceField", parameterValue = absAccountInfoResponse.accountInfo.canShowAvailableBalance.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(canShowAvailableBalanceField);

                                NameValueParameter canShowTransactionsField = new NameValueParameter { parameterName = "canShowTransactionsField", parameterValue = absAccountInfoResponse.accountInfo.canShowTransactions.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(canShowTransactionsField);

                                // clientName is copied without ToString, so a null name gives a
                                // null value rather than an exception.
                                NameValueParameter clientNameField = new NameValueParameter { parameterName = "clientNameField", parameterValue = absAccountInfoResponse.accountInfo.clientName };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(clientNameField);

                                NameValueParameter clientNumberField = new NameValueParameter { parameterName = "clientNumberField", parameterValue = absAccountInfoResponse.accountInfo.clientNumber };
                                // clientNumber is copied as-is; the same value was already sent as
                                // clientNumber in the participant request.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(clientNumberField);

                                NameValueParameter closedField = new NameValueParameter { parameterName = "closedField", parameterValue = absAccountInfoResponse.accountInfo.closed.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(closedField);

                                NameValueParameter dormantField = new NameValueParameter { parameterName = "dormantField", parameterValue = absAccountInfoResponse.accountInfo.dormant.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(dormantField);

                                NameValueParameter enrollmentDateField = new NameValueParameter { parameterName = "enrollmentDateField", parameterValue = absAccountInfoResponse.accountInfo.enrollmentDate.ToString() };
                                // Dates are rendered with ToString under the current culture.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(enrollmentDateField);

                                NameValueParameter enrollmentProjectNumberField = new NameValueParameter { parameterName = "enrollmentProjectNumberField", parameterValue = absAccountInfoResponse.accountInfo.enrollmentProjectNumber.ToString() };
                                // Project numbers are converted to text with ToString.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(enrollmentProjectNumberField);

                                NameValueParameter enrollmentSubprojectNumberField = new NameValueParameter { parameterName = "enrollmentSubprojectNumberField", parameterValue = absAccountInfoResponse.accountInfo.enrollmentSubprojectNumber.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(enrollmentSubprojectNumberField);

                                NameValueParameter expirationAvailableBalanceField = new NameValueParameter { parameterName = "expirationAvailableBalanceField", parameterValue = absAccountInfoResponse.accountInfo.expirationAvailableBalance.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(expirationAvailableBalanceField);

                                NameValueParameter expirationBalanceField = new NameValueParameter { parameterName = "expirationBalanceField", parameterValue = absAccountInfoResponse.accountInfo.expirationBalance.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(expirationBalanceField);

                                NameValueParameter expirationDateField = new NameValueParameter { parameterName = "expirationDateField", parameterValue = absAccountInfoResponse.accountInfo.expirationDate.ToString() };
                                // The expiration date uses the same culture-dependent ToString
                                // format.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(expirationDateField);

                                NameValueParameter expiredField = new NameValueParameter { parameterName = "expiredField", parameterValue = absAccountInfoResponse.accountInfo.expired.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(expiredField);

                                NameValueParameter isAnonymousCardAccountField = new NameValueParameter { parameterName = "isAnonymousCardAccountField", parameterValue = absAccountInfoResponse.accountInfo.isAnonymousCardAccount.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(isAnonymousCardAccountField);

                                NameValueParameter isCardAccountField = new NameValueParameter { parameterName = "isCardAccountField", parameterValue = absAccountInfoResponse.accountInfo.isCardAccount.ToString() };
                                // Account type flags are written as True or False.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(isCardAccountField);

                                NameValueParameter isClientBillField = new NameValueParameter { parameterName = "isClientBillField", parameterValue = absAccountInfoResponse.accountInfo.isClientBill.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(isClientBillField);

                                NameValueParameter isQaAccountField = new NameValueParameter { parameterName = "isQaAccountField", parameterValue = absAccountInfoResponse.accountInfo.isQaAccount.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(isQaAccountField);

                                NameValueParameter isRewardCardAccountField = new NameValueParameter { parameterName = "isRewardCardAccountField", parameterValue = absAccountInfoResponse.accountInfo.isRewardCardAccount.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(isRewardCardAccountField);

                                NameValueParameter lastStatementDateField = new NameValueParameter { parameterName = "lastStatementDateField", parameterValue = absAccountInfoResponse.accountInfo.lastStatementDate.ToString() };
                                // The last statement date uses the culture-dependent ToString
                                // format.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(lastStatementDateField);

                                NameValueParameter superClientNumberField = new NameValueParameter { parameterName = "superClientNumberField", parameterValue = absAccountInfoResponse.accountInfo.superClientNumber.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(superClientNumberField);

                                NameValueParameter suspendedField = new NameValueParameter { parameterName = "suspendedField", parameterValue = absAccountInfoResponse.accountInfo.suspended.ToString() };
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(suspendedField);

                                NameValueParameter accountNumberField = new NameValueParameter { parameterName = "accountNumberField", parameterValue = absAccountInfoResponse.accountInfo.accountNumber.ToString() };
                                // The account number is added last.
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(accountNumberField);
                            }
                        }
                        else if (absAccountInfoResponse.accountInfoFailure != null)
                        {
                            // An account lookup failure skips the participant call and reports the
                            // mapped status.
                            accountInfoSResults.status = GetMarsStatusFromABSResponse(absAccountInfoResponse.accountInfoFailure, absAccountInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    accountInfoSResults.status = serviceStatusCall;
                // Returned from inside the try; the catch below rethrows any exception unchanged.
                return accountInfoSResults;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method will process a GetParticipantInfoResponse for the given participantInfoRequest
        /// </summary>
        /// <param name="absParticipantInfoRequest">ParticipantInfoRequest</param>
        /// <param name="accountInfoSResults">AccountInfoSearchResult</param>
        private void ProcessGetParticipantInfoResponse(ParticipantInfoRequest absParticipantInfoRequest, ref AccountInfoSearchResult accountInfoSResults)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Returns null on a failed call; serviceStatusCall holds the mapped status.
                ParticipantInfoResponse absParticipantInfoResponse = InitializeABSForGetParticipantInfo(absParticipantInfoRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absParticipantInfoResponse != null)
                    {
                        if (absParticipantInfoResponse.participantInfoSuccess)
                        {
                            // The participant graph is built fresh on each success, replacing
                            // anything the result held.
                            accountInfoSResults.participant = new Participant();
                            accountInfoSResults.participant.contactInformation = new IndividualInformation();
                            accountInfoSResults.participant.contactInformation.contactInformation = new ParticipantDemographics();
                            accountInfoSResults.participant.contactInformation.contactInformation.contactName = new ContactName();
                            // Exactly three contact numbers are created, in the order Business,
                            // Home, Fax, and the loop below fills each by its phone type.
                            accountInfoSResults.participant.contactInformation.contactInformation.contactNumbers = new Collection<ContactNumber> { new ContactNumber { phoneType = PhoneType.Business }, new ContactNumber { phoneType = PhoneType.Home }, new ContactNumber { phoneType = PhoneType.Fax } };
                            // The address collection starts empty; the single statement address is
                            // added after it is filled.
                            accountInfoSResults.participant.contactInformation.contactInformation.addresses = new Collection<Address>();
                            Address address = new Address();
                            accountInfoSResults.participant.participantConfigurations = new ParticipantConfigurations();
                            accountInfoSResults.participant.participantIdentity = new ParticipantIdentity();
                            // accountParms starts empty and receives up to three entries below.
                            accountInfoSResults.participant.participantIdentity.accountParms = new Collection<AccountParm>();
                            // A placeholder status; it is replaced by the SUCCESS status at the
                            // end of this branch.
                            accountInfoSResults.status = new ServiceStatus();
                            // Added only when the text of clientNumber is non-empty. The names
                            // clientNumber, productNumber and paxNumber differ from the SubClient,
                            // Product and ParticipantNumber names the Build methods read.
                            if (absParticipantInfoResponse.clientNumber.ToString().Length > 0)
                            {
                                AccountParm accountParm = new AccountParm();
                                accountParm.parmName = "clientNumber";
                                accountParm.parmValue = absParticipantInfoResponse.clientNumber;
                                accountInfoSResults.participant.participantIdentity.accountParms.Add(accountParm);
                            }
                            if (absParticipantInfoResponse.productNumber.ToString().Length > 0)
                            {
                                AccountParm accountParm = new AccountParm();
                                accountParm.parmName = "productNumber";
                                accountParm.parmValue = absParticipantInfoResponse.productNumber;
                                accountInfoSResults.participant.participantIdentity.accountParms.Add(accountParm);
                            }
                            if (absParticipantInfoResponse.participantNumber.ToString().Length > 0)
                            {
                                AccountParm accountParm = new AccountParm();
                                // The participant number is stored under the name paxNumber.
                                accountParm.parmName = "paxNumber";
                                accountParm.parmValue = absParticipantInfoResponse.participantNumber;
                                accountInfoSResults.participant.participantIdentity.accountParms.Add(accountParm);
                            }

                            // participantAccount and its demographics must be non-null on a
                            // success reply, since they are read without checks.
                            accountInfoSResults.participant.contactInformation.contactInformation.contactName.lastName = absParticipantInfoResponse.participantAccount.demographics.lastName;
                            accountInfoSResults.participant.contactInformation.contactInformation.contactName.firstName = absParticipantInfoResponse.participantAccount.demographics.firstName;
                            accountInfoSResults.participant.contactInformation.contactInformation.contactName.middleInitial = absParticipantInfoResponse.participantAccount.demographics.middleInitial;
                            // ABS's prefix becomes the contact title.
                            accountInfoSResults.participant.contactInformation.contactInformation.contactName.title = absParticipantInfoResponse.participantAccount.demographics.prefix;
                            accountInfoSResults.participant.contactInformation.contactInformation.contactName.suffix = absParticipantInfoResponse.participantAccount.demographics.suffix;

                            // Update the Contact Numbers
                            if (accountInfoSResults.participant.contactInformation.contactInformation.contactNumbers != null && accountInfoSResults.participant.contactInformation.contactInformation.contactNumbers.Count > 0)
                            {
                                foreach (ContactNumber phoneNumber in accountInfoSResults.participant.contactInformation.contactInformation.contactNumbers)
                                {
                                    // Each phone type is tested on its own, so every entry gets
                                    // the ABS number matching its type.
                                    if (phoneNumber.phoneType.Equals(PhoneType.Business))
                                    {
                                        phoneNumber.phoneNumber = absParticipantInfoResponse.participantAccount.demographics.businessPhone;
                                    }

                                    if (phoneNumber.phoneType.Equals(PhoneType.Home))
                                    {
                                        phoneNumber.phoneNumber = absParticipantInfoResponse.participantAccount.demographics.homePhone;
                                    }

                                    if (phoneNumber.phoneType.Equals(PhoneType.Fax))
                                    {
                                        phoneNumber.phoneNumber = absParticipantInfoResponse.participantAccount.demographics.faxPhone;
                                    }
                                }
                            }

                            accountInfoSResults.participant.contactInformation.contactInformation.emailAddress = absParticipantInfoResponse.participantAccount.demographics.emailAddress;
                            accountInfoSResults.participant.contactInformation.contactInformation.unit = absParticipantInfoResponse.participantAccount.demographics.unit;
                            // statementAddress must be non-null; its fields become the
                            // participant's single address.
                            address.addressLine1 = absParticipantInfoResponse.participantAccount.demographics.statementAddress.addressLine1;
                            address.addressLine2 = absParticipantInfoResponse.participantAccount.demographics.statementAddress.addressLine2;
                            address.city = absParticipantInfoResponse.participantAccount.demographics.statementAddress.city;
                            address.stateProvince = absParticipantInfoResponse.participantAccount.demographics.statementAddress.stateProvince;
                            address.postalCode = absParticipantInfoResponse.participantAccount.demographics.statementAddress.postalCode;
                            // ABS's country value goes into countryCode unchanged.
                            address.countryCode = absParticipantInfoResponse.participantAccount.demographics.statementAddress.country;

                            accountInfoSResults.participant.contactInformation.contactInformation.addresses.Add(address);
                            accountInfoSResults.participant.participantConfigurations.accountName = absParticipantInfoResponse.participantAccount.accountName;
                            // If these fields are text, Convert.ToBoolean accepts only true or
                            // false in any letter case and throws FormatException for other text;
                            // for a numeric value, non-zero converts to true.
                            accountInfoSResults.participant.participantConfigurations.issuanceStatus = Convert.ToBoolean(absParticipantInfoResponse.participantAccount.issuanceStatus);
                            accountInfoSResults.participant.participantConfigurations.allowRedemption = Convert.ToBoolean(absParticipantInfoResponse.participantAccount.redemptionStatus);
                            accountInfoSResults.participant.participantConfigurations.accountCanceled = Convert.ToBoolean(absParticipantInfoResponse.participantAccount.accountCanceledStatus);
                            // EmbossLine is the first entry in participantMiscConfigurations;
                            // ProcessAccountInfoResponse may append more entries later.
                            NameValueParameter newNameValueParameter = new NameValueParameter();
                            newNameValueParameter.parameterName = "EmbossLine";
                            newNameValueParameter.parameterValue = absParticipantInfoResponse.participantAccount.embossLine;

                            // Created here because a new ParticipantConfigurations object does not
                            // necessarily hold a collection.
                            if (accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations == null)
                            {
                                accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations = new Collection<NameValueParameter>();
                            }
                            accountInfoSResults.participant.participantConfigurations.participantMiscConfigurations.Add(newNameValueParameter);
                            // Success is reported only after every field above has been copied; an
                            // exception part-way through rethrows to the caller.
                            accountInfoSResults.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absParticipantInfoResponse.participantInfoFailure != null)
                        {
                            // A participant failure leaves participant unset and sets only the
                            // mapped status.
                            accountInfoSResults.status = GetMarsStatusFromABSResponse(absParticipantInfoResponse.participantInfoFailure, absParticipantInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    accountInfoSResults.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method processes an issue points request
        /// </summary>
        /// <param name="absIssuePointsRequest">IssuePointsRequest</param>
        /// <param name="issuePointsResponse">IssuePointsSearchResult</param>
        private void ProcessIssuePointsResponse(IssuePointsRequest absIssuePointsRequest, ref IssuePointsSearchResult issuePointsResponse)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Returns null on a failed call; serviceStatusCall holds the mapped status.
                IssuePointsResponse absIssuePointsResponse = InitializeABSForIssuePoints(absIssuePointsRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absIssuePointsResponse != null)
                    {
                        if (absIssuePointsResponse.issuePointsSuccess)
                        {
                            // Writes into the pointIssuanceDetails created by
                            // InitializeIssuePointsResponse, which exists only when the request
                            // supplied issuance details.
                            issuePointsResponse.pointIssuanceDetails.clientTransactionDetails = new ClientTransactionDetails();
                            issuePointsResponse.pointIssuanceDetails.clientTransactionDetails.projectNumber = absIssuePointsResponse.projectNumber;
                            issuePointsResponse.pointIssuanceDetails.clientTransactionDetails.subProjectNumber = absIssuePointsResponse.subprojectNumber;
                            issuePointsResponse.pointIssuanceDetails.clientTransactionDetails.clientTransactionID = absIssuePointsResponse.externalReferenceNumber;
                            // The issued amount is the one ABS confirmed, not the requested one.
                            issuePointsResponse.pointIssuanceDetails.pointAmount = absIssuePointsResponse.pointIssuanceAmount;
                            issuePointsResponse.transactionInformation = new TransactionInformation();
                            // Only the transaction number is returned; issuance sets no
                            // transaction reference code.
                            issuePointsResponse.transactionInformation.providerTransactionId = absIssuePointsResponse.transactionNumber;
                            issuePointsResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absIssuePointsResponse.issuePointsFailure != null)
                        {
                            // Maps identity, billing, reference, merchant, duplicate and
                            // validation flags in that order.
                            issuePointsResponse.status = GetMarsStatusFromABSResponse(absIssuePointsResponse.issuePointsFailure, absIssuePointsResponse.publicMessage);
                        }
                        // Relies on a status having been set above, which happens when ABS sent
                        // either a success flag or a failure object.
                        if (issuePointsResponse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                        {
                            issuePointsResponse.transactionInformation = new TransactionInformation();
                            // A duplicate issuance reports the earlier transaction's number as the
                            // provider ID.
                            issuePointsResponse.transactionInformation.providerTransactionId = absIssuePointsResponse.issuePointsFailure.preexistingTransactionNumber;
                        }
                    }
                }
                else
                    issuePointsResponse.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method processes a reverse points request
        /// </summary>
        /// <param name="absReversePointsRequest">ReversePointsRequest</param>
        /// <param name="reversePointsResponse">ReversePointsSearchResult</param>
        private void ProcessReversePointsResponse(ReversePointsRequest absReversePointsRequest, ref ReversePointsSearchResult reversePointsResponse)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Returns null on a failed call; serviceStatusCall holds the mapped status.
                ReversePointsResponse absReversePointsResponse = InitializeABSForReversePoints(absReversePointsRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absReversePointsResponse != null)
                    {
                        // Created for every ABS answer, so the duplicate path below can set its
                        // transaction number directly.
                        reversePointsResponse.transactionInformation = new TransactionInformation();
                        if (absReversePointsResponse.reversePointsSuccess)
                        {
                            // Needs the pointReversalDetails created by the initializer, which
                            // exists only when the request supplied reversal details.
                            reversePointsResponse.pointReversalDetails.clientTransactionDetails = new ClientTransactionDetails();
                            reversePointsResponse.pointReversalDetails.clientTransactionDetails.projectNumber = absReversePointsResponse.projectNumber;
                            reversePointsResponse.pointReversalDetails.clientTransactionDetails.subProjectNumber = absReversePointsResponse.subprojectNumber;
                            reversePointsResponse.pointReversalDetails.clientTransactionDetails.clientTransactionID = absReversePointsResponse.externalReferenceNumber;
                            // The confirmed reversal amount is stored as text.
                            reversePointsResponse.pointReversalDetails.pointAmount = absReversePointsResponse.pointReversalAmount.ToString();
                            reversePointsResponse.transactionInformation.providerTransactionId = absReversePointsResponse.transactionNumber;
                            reversePointsResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absReversePointsResponse.reversePointsFailure != null)
                        {
                            reversePointsResponse.status = GetMarsStatusFromABSResponse(absReversePointsResponse.reversePointsFailure, absReversePointsResponse.publicMessage);
                            // Checked only on the failure path; a duplicate reversal reports the
                            // earlier transaction's number.
                            if (reversePointsResponse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                            {
                                reversePointsResponse.transactionInformation.providerTransactionId = absReversePointsResponse.reversePointsFailure.preexistingTransactionNumber;
                            }
                        }
                    }
                }
                else
                    reversePointsResponse.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method processes a statement request
        /// </summary>
        /// <param name="absStatementRequest">StatementRequest</param>
        /// <param name="transactionHistoryResponse">TransactionSearchResult</param>
        private void ProcessTransactionHistoryResponse(StatementRequest absStatementRequest, ref TransactionSearchResult transactionHistoryResponse)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Returns null on a failed call; serviceStatusCall holds the mapped status.
                StatementResponse absStatementResponse = InitializeABSForStatement(absStatementRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absStatementResponse != null)
                    {
                        if (absStatementResponse.statementSuccess)
                        {
                            transactionHistoryResponse.transactionHistory = new TransactionHistory();
                            transactionHistoryResponse.transactionHistory.pointTransaction = new Collection<PointTransaction>();
                            // endingBalance becomes endingPointAmount; the transaction list starts
                            // empty and stays empty when ABS returns no lines.
                            transactionHistoryResponse.transactionHistory.endingPointAmount = absStatementResponse.endingBalance;
                            if (absStatementResponse.transactions != null && absStatementResponse.transactions.Length > 0)
                            {
                                foreach (var transaction in absStatementResponse.transactions)
                                {
                                    var pointTrans = new PointTransaction();
                                    pointTrans.transactionID = transaction.transactionID;
                                    pointTrans.pointAmount = transaction.amount;
                                    // Transaction and confirmation dates become text in the
                                    // current culture's format.
                                    pointTrans.transactionDate = transaction.transactionDate.ToString();
                                    pointTrans.confirmationDate = transaction.confirmationDate.ToString();
                                    // The event type description becomes transactionType.
                                    pointTrans.transactionType = transaction.eventTypeDesc;
                                    pointTrans.transactionDecriptions = new Collection<Descriptions>();
                                    // Only non-blank descriptions are kept, in their original
                                    // order. Example: "A", "  ", "C" give two entries, "A" and
                                    // "C".
                                    if (!string.IsNullOrWhiteSpace(transaction.description))
                                    {
                                        var desc = new Descriptions();
                                        desc.description = transaction.description;
                                        pointTrans.transactionDecriptions.Add(desc);
                                    }
                                    if (!string.IsNullOrWhiteSpace(transaction.description2))
                                    {
                                        var desc2 = new Descriptions();
                                        desc2.description = transaction.description2;
                                        pointTrans.transactionDecriptions.Add(desc2);
                                    }
                                    if (!string.IsNullOrWhiteSpace(transaction.description3))
                                    {
                                        var desc3 = new Descriptions();
                                        desc3.description = transaction.description3;
                                        pointTrans.transactionDecriptions.Add(desc3);
                                    }
                                    // Transactions keep the order ABS sent them in.
                                    transactionHistoryResponse.transactionHistory.pointTransaction.Add(pointTrans);
                                }
                            }
                            transactionHistoryResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absStatementResponse.statementFailure != null)
                        {
                            // Statement failures distinguish only account number errors.
                            transactionHistoryResponse.status = GetMarsStatusFromABSResponse(absStatementResponse.statementFailure, absStatementResponse.publicMessage);
                        }
                    }
                }
                else
                    transactionHistoryResponse.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method processes a hold points request
        /// </summary>
        /// <param name="absHoldPointsRequest">HoldPointsRequest</param>
        /// <param name="holdPointsResponse">HoldPointsSearchResult</param>
        private void ProcessHoldPointsResponse(HoldPointsRequest absHoldPointsRequest, ref HoldPointsSearchResult holdPointsResponse)
        {
            try
            {
                ServiceStatus serviceStatusCall;
                // Returns null on a failed call; serviceStatusCall holds the mapped status.
                HoldPointsResponse absHoldPointsResponse = InitializeABSForHoldPoints(absHoldPointsRequest, out serviceStatusCall);
                if (serviceStatusCall.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absHoldPointsResponse != null)
                    {
                        // Created for every ABS answer so that the duplicate path can store the
                        // earlier transaction number.
                        holdPointsResponse.transactionInformation = new TransactionInformation();
                        if (absHoldPointsResponse.holdPointsSuccess)
                        {
                            // Requires the pointHoldDetails created by the initializer, which
                            // exists only when the request supplied hold details.
                            holdPointsResponse.pointHoldDetails.clientTransactionDetails = new ClientTransactionDetails();
                            holdPointsResponse.pointHoldDetails.clientTransactionDetails.clientTransactionID = absHoldPointsResponse.externalReferenceNumber;
                            holdPointsResponse.pointHoldDetails.pointAmount = absHoldPointsResponse.pointHoldAmount.ToString();
                            holdPointsResponse.transactionInformation.providerTransactionId = absHoldPointsResponse.transactionNumber;
                            // The related reference code is returned on success and can identify
                            // this hold later.
                            holdPointsResponse.transactionInformation.transactionReferenceCode = absHoldPointsResponse.relatedTransactionReferenceCode;
                            holdPointsResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absHoldPointsResponse.holdPointsFailure != null)
                        {
                            holdPointsResponse.status = GetMarsStatusFromABSResponse(absHoldPointsResponse.holdPointsFailure, absHoldPointsResponse.publicMessage);
                            // Only a failure that maps to FAILOVER_SUCCESS copies the earlier
                            // hold's transaction number.
                            if (holdPointsResponse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                            {
                                holdPointsResponse.transactionInformation.providerTransactionId = absHoldPointsResponse.holdPointsFailure.preexistingTransactionNumber;
                            }
                        }
                    }
                }
                else
                    holdPointsResponse.status = serviceStatusCall;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method initializes a point balance request
        /// </summary>
        /// <param name="pointBalanceRequest">PointBalanceRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>PointBalanceResponse</returns>
        private PointBalanceResponse InitializeABSForPointBalance(PointBalanceRequest pointBalanceRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            PointBalanceResponse absPointBalanceResponse = null;
            // A fresh status so the out parameter is assigned before any step that might throw.
            serviceCallStatus = new ServiceStatus();
            try
            {
                // call ABS getPointBalance
                InitializeProviderEvent(marsEvent, "getPointBalance");
                // A new client for each call; the finally block below closes it whatever the
                // outcome.
                absWebServicesClient = new ABSWebServiceClient();
                // The request is logged before the start time is reset, so the event's recorded
                // time excludes this logging.
                EventServiceHelper.MakeLogEntry("Sending PointBalanceRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, pointBalanceRequest, Ev_sev.LOW);
                // Resets the start time just before the remote call so that the event's duration
                // covers only the call.
                providerEvent.StartDateTime = DateTime.Now;
                absPointBalanceResponse = absWebServicesClient.getPointBalance(pointBalanceRequest);
                // Stamps end time and SUCCESS before the reply is inspected; ABS-reported failures
                // inside the reply still count as a successful call.
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received PointBalanceResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absPointBalanceResponse, Ev_sev.LOW);
                // SUCCESS here means only that ABS answered without a fault.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // The typed fault's Detail is mapped by exceptionType, and its exceptionMessage is
                // logged.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // Rebuilds the detail XML under a WebServiceException root and deserializes it; on
                // failure the else branch reports a subsystem error.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    // This log goes to marsEvent with the parsing exception, whereas the other
                    // failure logs use providerEvent.
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // Closes the client, or aborts it, so its connection is released before the
                // reference is cleared.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                // Cleared after closing so that the reference is no longer held.
                absWebServicesClient = null;
            }
            return absPointBalanceResponse;
        }

        /// <summary>
        /// This method initializes a point balance request for cards.
        /// </summary>
        /// <param name="cardProductRequest">ABS_CardBalance.CardBalanceRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>ABS_CardBalance.CardBalanceResponse</returns>
        private ABS_CardBalance.CardBalanceResponse InitializeABSForPointBalanceForCardProduct(ABS_CardBalance.CardBalanceRequest cardProductRequest, out ServiceStatus serviceCallStatus)
        {
            ABS_CardBalance.ABSWebServiceClient absWebServicesClient = null;
            ABS_CardBalance.CardBalanceResponse absCardProductPointBalanceResponse = null;
            // Assigned at the start so the out parameter has a value on every path.
            serviceCallStatus = new ServiceStatus();
            try
            {
                // call ABS getCardBalance
                InitializeProviderEvent(marsEvent, "getCardBalance");
                // The card balance client comes from the ABS_CardBalance proxy, separate from the
                // standard client.
                absWebServicesClient = new ABS_CardBalance.ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending CardProductPointBalanceRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, cardProductRequest, Ev_sev.LOW);
                // Start time is reset just before the remote call.
                providerEvent.StartDateTime = DateTime.Now;
                absCardProductPointBalanceResponse = absWebServicesClient.getCardBalance(cardProductRequest);
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received CardProductPointBalanceResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absCardProductPointBalanceResponse, Ev_sev.LOW);
                // SUCCESS means the card service answered; whether the balance was found is
                // decided from the reply.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Fault detail maps by exceptionType; for the ServerException type, two exact
                // card-related messages become PARTICIPANT_ERROR.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // The fallback parses fault XML into WebServiceException as on the standard path.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT with the template text.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // The card client is closed or aborted whatever the outcome.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absCardProductPointBalanceResponse;
        }

        /// <summary>
        /// This method initlaizes a Return Point Request
        /// </summary>
        /// <param name="returnPointRequest">ReturnPointsRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>ReturnPointsResponse</returns>
        private ReturnPointsResponse InitializeABSForReturnPoint(ReturnPointsRequest returnPointRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            ReturnPointsResponse absReturnPointsResponse = null;
            // Assigned first so every path leaves the out parameter set.
            serviceCallStatus = new ServiceStatus();
            try
            {
                // call ABS returnPoints
                InitializeProviderEvent(marsEvent, "returnPoints");
                absWebServicesClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending ReturnPointsRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, returnPointRequest, Ev_sev.LOW);
                // Start time is reset immediately before doReturnPoints.
                providerEvent.StartDateTime = DateTime.Now;
                absReturnPointsResponse = absWebServicesClient.doReturnPoints(returnPointRequest);
                // The call is recorded as SUCCESS once a reply arrives, whatever the reply's
                // content.
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received ReturnPointsResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absReturnPointsResponse, Ev_sev.LOW);
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Typed fault details map through GetMarsStatusFromWebServiceException.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // An untyped fault is parsed by hand; if that fails, a subsystem error is
                // reported.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // The return client is released in every case.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absReturnPointsResponse;
        }

        /// <summary>
        /// This method initializes an account Info Request
        /// </summary>
        /// <param name="getAccountInfoRequest">AccountInfoRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>AccountInfoResponse</returns>
        private AccountInfoResponse InitializeABSForAccountInfo(AccountInfoRequest getAccountInfoRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            AccountInfoResponse absAccountInfoResponse = null;
            // Assigned first so the out parameter is set on every path.
            serviceCallStatus = new ServiceStatus();
            try
            {
                // call ABS getAccountInfo
                InitializeProviderEvent(marsEvent, "getAccountInfo");
                absWebServicesClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending getAccountInfoRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, getAccountInfoRequest, Ev_sev.LOW);
                // Start time is reset right before getAccountInfo.
                providerEvent.StartDateTime = DateTime.Now;
                absAccountInfoResponse = absWebServicesClient.getAccountInfo(getAccountInfoRequest);
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received AccountInfoResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absAccountInfoResponse, Ev_sev.LOW);
                // SUCCESS means ABS answered; accountInfoSuccess decides the outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Typed fault detail maps by exceptionType.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // Untyped faults fall back to parsing the detail XML.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // Closed or aborted before the participant call opens a new client.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absAccountInfoResponse;
        }


        /// <summary>
        /// This method initializes a redeem Point request
        /// </summary>
        /// <param name="redeemPointRequest">RedeemPointsRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>RedeemPointsResponse</returns>
        private RedeemPointsResponse InitializeABSForRedeemPoint(RedeemPointsRequest redeemPointRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            RedeemPointsResponse absRedeemPointsResponse = null;
            // Assigned up front so the out parameter always has a value.
            serviceCallStatus = new ServiceStatus();
            try
            {
                // call ABS redeemPoints
                InitializeProviderEvent(marsEvent, "redeemPoints");
                absWebServicesClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending RedeemPointsRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, redeemPointRequest, Ev_sev.LOW);
                // The start time covers only doRedeemPoints.
                providerEvent.StartDateTime = DateTime.Now;
                absRedeemPointsResponse = absWebServicesClient.doRedeemPoints(redeemPointRequest);
                // The call is recorded as SUCCESS once a reply arrives, even if it reports
                // insufficient points.
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received RedeemPointsResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absRedeemPointsResponse, Ev_sev.LOW);
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Typed fault details map by exceptionType.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // Untyped faults are parsed by hand, with SUBSYTEM_EXCEPTION if parsing fails.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT, with no transaction details in the result.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // The redeem client is released in every case.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absRedeemPointsResponse;
        }

        /// <summary>
        /// This method initializes a get participant request
        /// </summary>
        /// <param name="absParticipantinfoRequest">ParticipantInfoRequest</param>
        /// <param name="serviceCallStatus">serviceStatus</param>
        /// <returns>ParticipantInfoResponse</returns>
        private ParticipantInfoResponse InitializeABSForGetParticipantInfo(ParticipantInfoRequest absParticipantinfoRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            ParticipantInfoResponse absParticipantInfoResponse = null;
            // Assigned first so the out parameter is always set.
            serviceCallStatus = new ServiceStatus();
            try
            {
                // call ABS getParticipantInfo
                InitializeProviderEvent(marsEvent, "getParticipantInfo");
                absWebServicesClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending participant Request to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absParticipantinfoRequest, Ev_sev.LOW);
                // Start time is reset right before getParticipantInfo.
                providerEvent.StartDateTime = DateTime.Now;
                absParticipantInfoResponse = absWebServicesClient.getParticipantInfo(absParticipantinfoRequest);
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received ParticipantResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absParticipantInfoResponse, Ev_sev.LOW);
                // SUCCESS means ABS answered; participantInfoSuccess decides the outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Typed fault details map by exceptionType.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // Untyped faults fall back to XML parsing.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // The participant client is closed or aborted in every case.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absParticipantInfoResponse;
        }

        /// <summary>
        /// This method initializes an Issue Points request
        /// </summary>
        /// <param name="issuePointsRequest">IssuePointsRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>IssuePointsResponse</returns>
        private IssuePointsResponse InitializeABSForIssuePoints(IssuePointsRequest issuePointsRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            IssuePointsResponse absIssuePointsResponse = null;
            // serviceCallStatus is assigned at the end of the try and in every catch clause, which
            // C# requires for an out parameter on each path that returns.
            try
            {
                // call ABS doIssuePoints
                InitializeProviderEvent(marsEvent, "doIssuePoints");
                absWebServicesClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending IssuePointsRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, issuePointsRequest, Ev_sev.LOW);
                // The start time covers only doIssuePoints.
                providerEvent.StartDateTime = DateTime.Now;
                absIssuePointsResponse = absWebServicesClient.doIssuePoints(issuePointsRequest);
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received IssuePointsResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absIssuePointsResponse, Ev_sev.LOW);
                // Set only after the reply is logged; if anything before this throws, a catch
                // clause assigns the status instead.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Typed fault details map by exceptionType.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // Untyped faults are parsed by hand.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // The issue client is released in every case.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absIssuePointsResponse;
        }

        /// <summary>
        /// This method initilizes a reverse point points request
        /// </summary>
        /// <param name="reversePointsRequest">ReversePointsRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>ReversePointsResponse</returns>
        private ReversePointsResponse InitializeABSForReversePoints(ReversePointsRequest reversePointsRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            ReversePointsResponse absReversePointsResponse = null;
            // As for issuance, the out status is assigned only in the try or the catch clauses.
            try
            {
                // call ABS doReversePoints
                InitializeProviderEvent(marsEvent, "doReversePoints");
                absWebServicesClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending ReversePointsRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, reversePointsRequest, Ev_sev.LOW);
                // The start time covers only doReversePoints.
                providerEvent.StartDateTime = DateTime.Now;
                absReversePointsResponse = absWebServicesClient.doReversePoints(reversePointsRequest);
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received ReversePointsResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absReversePointsResponse, Ev_sev.LOW);
                // SUCCESS means ABS answered; reversePointsSuccess decides the outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Typed fault details map by exceptionType.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // Untyped faults fall back to XML parsing.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // The reversal client is released in every case.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absReversePointsResponse;
        }

        /// <summary>
        /// This method initlaizes statement Request
        /// </summary>
        /// <param name="statementRequest">StatementRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>StatementResponse</returns>
        private StatementResponse InitializeABSForStatement(StatementRequest statementRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            StatementResponse absStatementResponse = null;
            // The out status is assigned by the try or by whichever catch clause runs.
            try
            {
                // call ABS getStatement
                InitializeProviderEvent(marsEvent, "getStatement");
                absWebServicesClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending StatementRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, statementRequest, Ev_sev.LOW);
                // The start time covers only getStatement.
                providerEvent.StartDateTime = DateTime.Now;
                absStatementResponse = absWebServicesClient.getStatement(statementRequest);
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received StatementResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absStatementResponse, Ev_sev.LOW);
                // SUCCESS means ABS answered; statementSuccess decides the outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Typed fault details map by exceptionType.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // Untyped faults are parsed by hand.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // The statement client is released in every case.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absStatementResponse;
        }

        /// <summary>
        /// This method initlaized a Hold Point request
        /// </summary>
        /// <param name="holdPointsRequest">HoldPointsRequest</param>
        /// <param name="serviceCallStatus">ServiceStatus</param>
        /// <returns>HoldPointsResponse</returns>
        private HoldPointsResponse InitializeABSForHoldPoints(HoldPointsRequest holdPointsRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServicesClient = null;
            HoldPointsResponse absHoldPointsResponse = null;
            // The out status is assigned by the try or by whichever catch clause runs.
            try
            {
                // call ABS doHoldPoints
                InitializeProviderEvent(marsEvent, "doHoldPoints");
                absWebServicesClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending HoldPointsRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, holdPointsRequest, Ev_sev.LOW);
                // The start time covers only doHoldPoints.
                providerEvent.StartDateTime = DateTime.Now;
                absHoldPointsResponse = absWebServicesClient.doHoldPoints(holdPointsRequest);
                UpdateProviderEvent(Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received HoldPointsResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absHoldPointsResponse, Ev_sev.LOW);
                // SUCCESS means ABS answered; holdPointsSuccess decides the outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailMessage;
                // Typed fault details map by exceptionType.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out detailMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailMessage, Ev_sev.FATAL);
            }
            catch (FaultException ex) //service exceptions to be caught
            {
                UpdateProviderEvent(Mode.FAILURE);
                string detailedMessage;
                WebServiceException webServicesException;
                Exception detailedException;
                // Untyped faults fall back to XML parsing.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServicesException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServicesException, out detailedMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedMessage, Ev_sev.FATAL);
                }
                else
                {
                    var parameters = new Dictionary<String, String>()
                    {
                        {"ExternalServiceCallName", "ABS"},
                        {"ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString()},
                        {"ErrorDescription", "ProcessingError"}
                    };
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
                }
            }
            catch (TimeoutException toEx)
            {
                UpdateProviderEvent(Mode.FAILURE);
                // A timeout maps to TIMEOUT.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, toEx, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            catch (Exception ex) //Unhandled Exceptions
            {
                UpdateProviderEvent(Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Ev_sev.FATAL);
            }
            finally
            {
                // The hold client is released in every case.
                ABS_ClientHelper.CloseOrAbort(absWebServicesClient);
                absWebServicesClient = null;
            }
            return absHoldPointsResponse;
        }

        /// <summary>
        /// This method initilizes an Event
        /// </summary>
        /// <param name="serviceCode">string</param>
        /// <param name="clientName">string</param>
        /// <param name="parentEvent">IEvent</param>
        /// <returns>IEvent</returns>
        private IEvent InitializeEvent(string serviceCode, string clientName, IEvent parentEvent)
        {
            IEvent internalEvent = null;
            try
            {
                internalEvent = new MMSEvent();
                // The as cast leaves ParentEvent null when the parent is not an MMSEvent, but
                // parentEvent itself must be non-null, because TransactionID is read from it next.
                internalEvent.ParentEvent = parentEvent as MMSEvent;
                // Each provider event gets a new ID while sharing its parent's transaction ID,
                // which ties all ABS calls of one operation together.
                internalEvent.EventID = System.Guid.NewGuid();
                internalEvent.TransactionID = parentEvent.TransactionID;
                // The service ID is looked up from a code such as ABS.getStatement.
                internalEvent.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                internalEvent.ClientName = clientName;
                // This start time is overwritten just before the remote call in each
                // InitializeABSFor* method.
                internalEvent.StartDateTime = DateTime.Now;
                // Mode stays SYSTEM until UpdateProviderEvent records SUCCESS or FAILURE.
                internalEvent.Mode = Mode.SYSTEM;
            }
            catch
            {
                throw;
            }
            return internalEvent;
        }

        /// <summary>
        /// This method initializes a provider Event
        /// </summary>
        /// <param name="parentEvent">IEvent</param>
        /// <param name="operationName">string</param>
        private void InitializeProviderEvent(IEvent parentEvent, string operationName)
        {
            try
            {
                string providerName = "ABS";
                // Example: operation getPointBalance gives service code ABS.getPointBalance.
                // ClientName is taken from marsEvent, not from parentEvent, although both are the
                // same object at every call site here.
                providerEvent = InitializeEvent(string.Format("{0}.{1}", providerName, operationName), marsEvent.ClientName, parentEvent);
                MMSEvent e = providerEvent as MMSEvent;
                // The event is recorded at creation; UpdateProviderEvent passes the same object to
                // CreateEvent again when the call ends.
                EventServiceHelper.CreateEvent(e);
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// This method updates a provider event. 
        /// </summary>
        /// <param name="mode">Mode</param>
        private void UpdateProviderEvent(Mode mode)
        {
            try
            {
                // Must run after InitializeProviderEvent, since it updates the event that method
                // created for the current operation.
                providerEvent.EndDateTime = DateTime.Now;
                providerEvent.Mode = mode;
                MMSEvent e = providerEvent as MMSEvent;
                // The second CreateEvent call records the end time and outcome.
                EventServiceHelper.CreateEvent(e);
            }
            catch
            {
                throw;
            }
        }

        //Before calling the actual service, the following method validates the request.
        /// <summary>
        /// This method validates a point balance request
        /// </summary>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="appData">ApplicationData</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidatePointBalanceRequest(ParticipantIdentity participantIdentity, ApplicationData appData)
        {
            ServiceStatus serviceStatusValidationResponse = null;
            try
            {
                // Performs no checks on the identity or ApplicationData; it always returns the
                // SUCCESS status.
                serviceStatusValidationResponse = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatusValidationResponse;
        }

        /// <summary>
        /// This method validates a  redeem Point request.
        /// </summary>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidateRedeemPointRequest()
        {
            ServiceStatus serviceStatusValidationResponse = null;
            try
            {
                // Performs no checks and returns the SUCCESS status.
                serviceStatusValidationResponse = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatusValidationResponse;
        }

        /// <summary>
        /// This method validates a  return Point request.
        /// </summary>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidateReturnPointRequest()
        {
            ServiceStatus serviceStatusValidationResponse = null;
            try
            {
                // Performs no checks; the return request is always built.
                serviceStatusValidationResponse = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatusValidationResponse;
        }

        /// <summary>
        /// This method validates an account info request.
        /// </summary>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidateAccountInfoRequest()
        {
            ServiceStatus serviceStatusValidationResponse = null;
            try
            {
                // Performs no checks; the account info request is always sent.
                serviceStatusValidationResponse = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatusValidationResponse;
        }

        /// <summary>
        /// This method validates an issue Point request
        /// </summary>
        /// <param name="pointIssuanceDetails">PointTransactionDetails</param>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="appData">ApplicationData</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidateIssuePointsRequest(PointTransactionDetails pointIssuanceDetails, ParticipantIdentity participantIdentity, ApplicationData appData)
        {
            ServiceStatus serviceStatusValidationResponse = null;
            try
            {
                // Accepts every issuance request by returning the SUCCESS status.
                serviceStatusValidationResponse = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatusValidationResponse;
        }

        /// <summary>
        /// This method validates a reverse point request
        /// </summary>
        /// <param name="pointReversalDetails">PointTransactionDetails</param>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="appData">ApplicationData</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidateReversePointsRequest(PointTransactionDetails pointReversalDetails, ParticipantIdentity participantIdentity, ApplicationData appData)
        {
            ServiceStatus serviceStatusValidationResponse = null;
            try
            {
                // Accepts every reversal request by returning the SUCCESS status.
                serviceStatusValidationResponse = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatusValidationResponse;
        }

        /// <summary>
        /// This method validates a transaction History request
        /// </summary>
        /// <param name="searchCriteria">TransactionSearchCriteria</param>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="appData">ApplicationData</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidateTransactionHistoryRequest(TransactionSearchCriteria searchCriteria, ParticipantIdentity participantIdentity, ApplicationData appData)
        {
            ServiceStatus serviceStatusValidationResponse = null;
            try
            {
                // Accepts every statement request by returning the SUCCESS status.
                serviceStatusValidationResponse = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatusValidationResponse;
        }

        /// <summary>
        /// This method validates a hold points request
        /// </summary>
        /// <param name="pointHoldDetails">PointTransactionDetails</param>
        /// <param name="participantIdentity">ParticipantIdentity</param>
        /// <param name="appData">ApplicationData</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus ValidateHoldPointsRequest(PointTransactionDetails pointHoldDetails, ParticipantIdentity participantIdentity, ApplicationData appData)
        {
            ServiceStatus serviceStatusValidationResponse = null;
            try
            {
                // Accepts every hold request by returning the SUCCESS status.
                serviceStatusValidationResponse = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatusValidationResponse;
        }

        #endregion

        #region [IDisposable]

        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~ABSPointBankService()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases the resources held by this instance.
        /// </summary>
        public void Dispose()
        {
            // The argument true marks a call from code rather than from the finalizer;
            // Dispose(bool) handles both cases the same way.
            Dispose(true);
            // Removes the instance from the finalization queue so that the finalizer does not run
            // after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Marks this instance as disposed.
        /// </summary>
        /// <param name="disposeManagedResources">bool</param>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            // Only the disposal flag is recorded; the instance holds no web client between calls,
            // since each one is closed in the InitializeABSFor* method that created it.
            if (!disposed)
            {
                disposed = true;
            }
        }

        #endregion
    }
}
