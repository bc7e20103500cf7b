/*
 * Adapts single-use-code activation, batch issuance and voiding to an external ABS SOAP service.
 * Each public method unwraps an ImplementationDataObject into a private counterpart that stores
 * the caller's event in marsEvent, validates the options, builds an ABS request from participant,
 * code and application attributes, and passes it to a Process method. That method calls an
 * InitializeABSFor method, which wraps the SOAP call in a child provider event, turns faults and
 * timeouts into a ServiceStatus and always closes the client, then maps the ABS success or failure
 * payload onto the result. Statuses come from PopulateStatus, which splits pipe-separated
 * ErrorFields strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Obvifen.MMS.Entities;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using Obvifen.MMS.Entities.SingleUseCode;
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using MarsFramework.Interfaces.Extensions;

namespace ABS
{
    /// <summary>
    /// Provides methods for working with single use codes.
    /// </summary>
    [Serializable]
    public class ABSSingleUseCodeService : MarshalByRefObject, ISingleUseCodeImpl, IImpl, IDisposable
    {
        #region Fields
        /// <summary>
        /// Create MarsEvent reference
        /// </summary>
        private IEvent marsEvent;

        /// <summary>
        /// Create provider Event
        /// </summary>
        private IEvent providerEvent;

        /// <summary>
        /// Dispose
        /// </summary>
        private bool disposed;

        #endregion Fields

        /// <summary>
        /// Activates IssueAccountConfirmation for ABS provider
        /// </summary>
        /// <param name="data">Applicaction Data</param>
        /// <returns>ActivateCodeSearchResult.</returns>
        public ActivateCodeSearchResult ActivateCode(ImplementationDataObject data)
        {
            // Declared before the try so the catch block can build a failure result in the same
            // variable and both paths share the single return at the end.
            ActivateCodeSearchResult activateCodeSearchResult = null;
            try
            {
                // A MethodData of any other type becomes null through the as-cast, and the private
                // overload's validation then returns a missing-required-field status instead of
                // throwing. A null data object throws here and is handled by the catch below.
                activateCodeSearchResult = ActivateCode(data.MethodData as ActivateCodeSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // The assignment above never completes when the inner call throws, so the variable
                // is always null here and the caller receives a brand-new result whose only
                // populated member is the failure status.
                if (activateCodeSearchResult == null)
                {
                    activateCodeSearchResult = new ActivateCodeSearchResult();
                }

                // These three entries fill the placeholders of the PROCESS_FAILURE detail template
                // inside PopulateStatus; the ErrorCode value is the numeric prefix of that same
                // ErrorFields string, read by GetStatusCodeFromErrorMessage.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                // Exceptions from validation, request building, response mapping or event
                // bookkeeping end up here as PROCESS_FAILURE; SOAP faults and timeouts from the
                // web call do not, because the InitializeABSFor methods already turn those into
                // statuses.
                activateCodeSearchResult.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                // Logged against marsEvent, the caller's event stored by the private overload; if
                // the exception happened before that assignment, the field still holds the event
                // from an earlier call on this instance.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);                
            }

            // Either the private overload's result or the failure result built above, so the
            // caller never receives null.
            return activateCodeSearchResult;
        }

        /// <summary>
        /// Generate a batch of individual single use codes ABS SOAP WebMethod doIssueAccounts
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Returns repsonse for IssueCodeBatch SOAP WebMethod.</returns>
        public IssueBatchSearchResult IssueCodeBatch(ImplementationDataObject data)
        {
            // Declared outside the try for the same reason as in ActivateCode: the catch reuses
            // the variable to build the failure result.
            IssueBatchSearchResult issueSingleUseCodeSearchResult = null;
            try
            {
                // Same unwrapping as ActivateCode: a MethodData that is not
                // IssueBatchSearchOptions reaches validation as null and comes back as a
                // missing-required-field status.
                issueSingleUseCodeSearchResult = IssueCodeBatch(data.MethodData as IssueBatchSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // Still null whenever the catch runs, so the returned object is a new result
                // carrying only the failure status and no issued codes.
                if (issueSingleUseCodeSearchResult == null)
                {
                    issueSingleUseCodeSearchResult = new IssueBatchSearchResult();
                }

                // Uses the same placeholder values as the other public wrappers, so all three
                // report unexpected failures with an identically formatted detail message.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                // A FormatException from converting a non-numeric pointIssuanceAmount in the ABS
                // response, for example, lands here rather than in the web call's own fault
                // handling, because that conversion happens after the call returns.
                issueSingleUseCodeSearchResult.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }

            return issueSingleUseCodeSearchResult;
        }

        /// <summary>
        /// Voids a single use code ABS SOAP WebMethod doReverseAccount
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Returns repsonse for VoidCode SOAP WebMethod.</returns>
        public VoidCodeSearchResult VoidCode(ImplementationDataObject data)
        {
            // Declared outside the try so the catch can replace the missing result with a failure
            // result.
            VoidCodeSearchResult voidCodeSearchResult = null;
            try
            {
                // A VoidCodeSearchOptions without a singleUseCode is rejected by validation with a
                // status, not an exception, so it never reaches this catch.
                voidCodeSearchResult = VoidCode(data.MethodData as VoidCodeSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // The inner call threw before assigning, so a new result is created and the caller
                // gets no reversal data, only the status set below.
                if (voidCodeSearchResult == null)
                {
                    voidCodeSearchResult = new VoidCodeSearchResult();
                }

                // ErrorCode repeats the PROCESS_FAILURE numeric code so the formatted detail
                // message names both the ABS call and the code.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                voidCodeSearchResult.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);                
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }

            return voidCodeSearchResult;
        }

        #region Private Methods

        /// <summary>
        /// Activates the code.
        /// </summary>
        /// <param name="activeCodeSearchOptions">The active code search options.</param>
        /// <param name="applicationData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>ActivateCodeSearchResult.</returns>
        private ActivateCodeSearchResult ActivateCode(ActivateCodeSearchOptions activeCodeSearchOptions, ApplicationData applicationData, IEvent iEvent)
        {
            ActivateCodeSearchResult activateCodeRepsonse = null;
            // Built only after validation passes; a rejected request never creates an ABS request
            // or a provider event.
            IssueAccountConfirmationRequest absRequest = null;
            try
            {
                // Must be assigned before InitializeProviderEvent runs, because that method reads
                // marsEvent.ClientName and uses the event as the parent of the provider event; it
                // is also the event the public wrapper logs unexpected failures against.
                marsEvent = iEvent;

                //Initialize ActivateCodeRepsonse 
                activateCodeRepsonse = InitializeActivateCodeResponse();

                //validate reqeust 
                ServiceStatus ss = ValidateActivateCodeRequest(activeCodeSearchOptions);
                // Validation only checks that the options and participant are present; both sides
                // of the comparison are numeric prefixes of ErrorFields strings, and any code
                // other than SUCCESS means the request is not sent to ABS.
                if (ss.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    //Build ABS SOAP Request                    
                    absRequest = BuildActivateCodeRequest(activeCodeSearchOptions.participant, activeCodeSearchOptions.singleUseCode, activeCodeSearchOptions.activateSingleUseCodeDetails, applicationData, activeCodeSearchOptions.participant.participantConfigurations);
                    // ProcessActivateCodeResponse fills the existing result object's members; it
                    // never assigns a different object through the ref parameter.
                    ProcessActivateCodeResponse(absRequest, ref activateCodeRepsonse);
                }
                else
                {
                    // On validation failure the missing-required-field status is the result's only
                    // content, and no web call or provider event is made.
                    activateCodeRepsonse.status = ss;
                }
            }
            catch
            {
                // A bare throw keeps the original stack trace and lets the public wrapper turn the
                // exception into a PROCESS_FAILURE result.
                throw;
            }

            return activateCodeRepsonse;
        }

        /// <summary>
        /// Builds the activate code request.
        /// </summary>
        /// <param name="participant">The participant.</param>
        /// <param name="singleuseCode">The singleuse code.</param>
        /// <param name="singleUseCodeTransactionDetails">The single use code transaction details.</param>
        /// <param name="applicationData">The application data.</param>
        /// <param name="participantConfigurations">The participant configurations.</param>
        /// <returns>IssueAccountConfirmationRequest.</returns>
        private IssueAccountConfirmationRequest BuildActivateCodeRequest(Participant participant, SingleUseCode singleuseCode, SingleUseCodeTransactionDetails singleUseCodeTransactionDetails, ApplicationData applicationData, ParticipantConfigurations participantConfigurations)
        {
            IssueAccountConfirmationRequest absRequest = null;
            try
            {
                // The request and its nested ParticipantRequest are created first so every branch
                // below only sets optional members; members whose source is missing stay at their
                // defaults.
                absRequest = new IssueAccountConfirmationRequest();
                ParticipantRequest participantRequest = new ParticipantRequest();

                // Application attributes supply the merchant number, client identifier and partner
                // identifier; the ProgramId attribute is the one copied into partnerIdentifier.
                if (applicationData != null)
                {
                    absRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                    participantRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    participantRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }

                if (singleUseCodeTransactionDetails != null)
                {
                    // Transaction details, when given, must include clientTransactionDetails,
                    // whose client transaction ID becomes the ABS external reference number.
                    absRequest.externalReferenceNumber = singleUseCodeTransactionDetails.clientTransactionDetails.clientTransactionID;
                }

                // A non-empty SubClient attribute takes precedence over the code's own parameters.
                // Otherwise the first parameter named clientNumber supplies the value, an empty
                // string is used when no such parameter exists, and clientNumber stays unset when
                // the code has no parameters at all.
                if (!string.IsNullOrEmpty(applicationData.GetAttributeValueByCd("SubClient")))
                {
                    participantRequest.clientNumber = applicationData.GetAttributeValueByCd("SubClient");
                }
                else if (singleuseCode != null && singleuseCode.parms != null && singleuseCode.parms.Count > 0)
                {
                    // FirstOrDefault runs twice with the same predicate, once to test for a match
                    // and once to read it; the comparison ignores case, so ClientNumber or
                    // CLIENTNUMBER also match.
                    participantRequest.clientNumber = singleuseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("clientNumber", StringComparison.CurrentCultureIgnoreCase)) != null ? singleuseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("clientNumber", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                }

                // Product follows the same precedence as SubClient: the attribute when non-empty,
                // else the code's productNumber parameter, else an empty string, else unset.
                if (!string.IsNullOrEmpty(applicationData.GetAttributeValueByCd("Product")))
                {
                    participantRequest.productNumber = applicationData.GetAttributeValueByCd("Product");
                }
                else if (singleuseCode != null && singleuseCode.parms != null && singleuseCode.parms.Count > 0)
                {
                    participantRequest.productNumber = singleuseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("productNumber", StringComparison.CurrentCultureIgnoreCase)) != null ? singleuseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("productNumber", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                }

                // The code's externalAccessToken is sent as the ABS participant number; without a
                // code it is an empty string rather than null.
                participantRequest.participantNumber = singleuseCode != null ? singleuseCode.externalAccessToken : string.Empty;

                absRequest.participantRequest = participantRequest;

                // Account and demographic data are attached only when a participant is supplied;
                // validation in ActivateCode requires one, so on that path this branch always
                // runs.
                if (participant != null)
                {
                    ParticipantAccount participantAccount = new ParticipantAccount();
                    Demographics demographics = new Demographics();

                    if (participant.participantConfigurations != null)
                    {
                        participantAccount.accountName = participant.participantConfigurations.accountName;
                        if (participant.participantConfigurations.participantMiscConfigurations != null && participant.participantConfigurations.participantMiscConfigurations.Count > 0)
                        {
                            // Any tests for an EmbossLine entry before FirstOrDefault reads it, so
                            // a missing entry leaves embossLine unset instead of throwing; the
                            // name match ignores case.
                            if (participant.participantConfigurations.participantMiscConfigurations.Any(config => config.parameterName.Equals("EmbossLine", StringComparison.CurrentCultureIgnoreCase)))
                            {
                                participantAccount.embossLine = participant.participantConfigurations.participantMiscConfigurations.FirstOrDefault(config => config.parameterName.Equals("EmbossLine", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                            }
                        }

                        // Maps the nullable flag to a one-letter code: null gives N, true gives A,
                        // false gives I.
                        participantAccount.issuanceStatus = !participant.participantConfigurations.issuanceStatus.HasValue ? "N" : (participant.participantConfigurations.issuanceStatus.GetValueOrDefault() || !participant.participantConfigurations.issuanceStatus.HasValue ? "A" : "I");
                        // allowRedemption maps null to N, true to U and false to S.
                        participantAccount.redemptionStatus = !participant.participantConfigurations.allowRedemption.HasValue ? "N" : (participant.participantConfigurations.allowRedemption.GetValueOrDefault() || !participant.participantConfigurations.allowRedemption.HasValue ? "U" : "S");
                        // accountCanceled maps null to N, true to C and false to U, so U here
                        // stands for a false flag while U in redemptionStatus stands for a true
                        // one.
                        participantAccount.accountCanceledStatus = !participant.participantConfigurations.accountCanceled.HasValue ? "N" : (participant.participantConfigurations.accountCanceled.GetValueOrDefault() || !participant.participantConfigurations.accountCanceled.HasValue ? "C" : "U");
                    }
                    else
                    {
                        // Without configurations all three statuses fall back to N, the same code
                        // used above for an unset flag.
                        participantAccount.issuanceStatus = "N";
                        participantAccount.redemptionStatus = "N";
                        participantAccount.accountCanceledStatus = "N";
                    }

                    // Identity credentials go into demographics unchanged; without an identity,
                    // username and password stay unset.
                    if (participant.participantIdentity != null)
                    {
                        demographics.username = participant.participantIdentity.accountIdentifier;
                        demographics.password = participant.participantIdentity.accountPassword;
                    }

                    // The participant must carry contactInformation and its inner
                    // contactInformation, as both are read here without a null test; only the
                    // contact name gates the name fields, and unit is copied only when a name is
                    // present.
                    if (participant.contactInformation.contactInformation.contactName != null)
                    {
                        demographics.firstName = participant.contactInformation.contactInformation.contactName.firstName;
                        demographics.lastName = participant.contactInformation.contactInformation.contactName.lastName;
                        demographics.middleInitial = participant.contactInformation.contactInformation.contactName.middleInitial;
                        demographics.prefix = participant.contactInformation.contactInformation.contactName.title;
                        demographics.suffix = participant.contactInformation.contactInformation.contactName.suffix;
                        demographics.unit = participant.contactInformation.contactInformation.unit;
                    }

                    // Only the first contact number of each phone type is used; other entries of
                    // the same type are ignored.
                    if (participant.contactInformation.contactInformation.contactNumbers != null && participant.contactInformation.contactInformation.contactNumbers.Count > 0)
                    {
                        Collection<ContactNumber> contactNumberList = participant.contactInformation.contactInformation.contactNumbers;
                        if (contactNumberList.Any(cn => cn.phoneType.Equals(PhoneType.Home)))
                        {
                            // Numbers longer than 15 characters are cut to their first 15, so a
                            // 17-digit 12345678901234567 becomes 123456789012345, while a number
                            // of 15 or fewer characters is copied as is.
                            demographics.homePhone = contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Home)).phoneNumber.Length > 15 ? contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Home)).phoneNumber.Substring(0, 15) : contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Home)).phoneNumber;
                        }

                        if (contactNumberList.Any(cn => cn.phoneType.Equals(PhoneType.Fax)))
                        {
                            // Fax and business numbers follow the same first-match, 15-character
                            // rule as the home number.
                            demographics.faxPhone = contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Fax)).phoneNumber.Length > 15 ? contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Fax)).phoneNumber.Substring(0, 15) : contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Fax)).phoneNumber;
                        }

                        if (contactNumberList.Any(cn => cn.phoneType.Equals(PhoneType.Business)))
                        {
                            demographics.businessPhone = contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Business)).phoneNumber.Length > 15 ? contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Business)).phoneNumber.Substring(0, 15) : contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Business)).phoneNumber;
                        }
                    }

                    // Email is copied whether or not a contact name or any phone number exists.
                    demographics.emailAddress = participant.contactInformation.contactInformation.emailAddress;

                    participantAccount.demographics = demographics;

                    // participantAccount is attached before the address step because that step
                    // writes through absRequest.participantAccount.demographics.
                    absRequest.participantAccount = participantAccount;

                    // Only the first address in the list becomes the statement address; each field
                    // is copied only when non-null, so null source fields stay unset on the new
                    // StatementAddress.
                    if (participant.contactInformation.contactInformation.addresses != null && participant.contactInformation.contactInformation.addresses.Count > 0)
                    {
                        StatementAddress statementAddress = new StatementAddress();
                        if (participant.contactInformation.contactInformation.addresses[0].addressLine1 != null)
                        {
                            statementAddress.addressLine1 = participant.contactInformation.contactInformation.addresses[0].addressLine1;
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].addressLine2 != null)
                        {
                            statementAddress.addressLine2 = participant.contactInformation.contactInformation.addresses[0].addressLine2;
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].addressLine3 != null)
                        {
                            statementAddress.addressLine3 = participant.contactInformation.contactInformation.addresses[0].addressLine3;
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].addressLine4 != null)
                        {
                            statementAddress.addressLine4 = participant.contactInformation.contactInformation.addresses[0].addressLine4;
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].addressLine5 != null)
                        {
                            statementAddress.addressLine5 = participant.contactInformation.contactInformation.addresses[0].addressLine5;
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].addressLine6 != null)
                        {
                            statementAddress.addressLine6 = participant.contactInformation.contactInformation.addresses[0].addressLine6;
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].city != null)
                        {
                            statementAddress.city = participant.contactInformation.contactInformation.addresses[0].city;
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].stateProvince != null)
                        {
                            statementAddress.stateProvince = participant.contactInformation.contactInformation.addresses[0].stateProvince;
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].postalCode != null)
                        {
                            // Hyphens are removed from the postal code, so 12345-6789 is sent as
                            // 123456789.
                            statementAddress.postalCode = participant.contactInformation.contactInformation.addresses[0].postalCode.Replace("-", string.Empty);
                        }

                        if (participant.contactInformation.contactInformation.addresses[0].countryCode != null)
                        {
                            // The source countryCode is sent in the request's country field.
                            statementAddress.country = participant.contactInformation.contactInformation.addresses[0].countryCode;
                        }

                        absRequest.participantAccount.demographics.statementAddress = statementAddress;
                    }

                    // With no address at all, a StatementAddress whose every field is an empty
                    // string is attached instead; an existing first address with null fields keeps
                    // those fields null.
                    if (absRequest.participantAccount.demographics.statementAddress == null)
                    {
                        absRequest.participantAccount.demographics.statementAddress = new StatementAddress()
                        {
                            addressLine1 = string.Empty,
                            addressLine2 = string.Empty,
                            addressLine3 = string.Empty,
                            addressLine4 = string.Empty,
                            addressLine5 = string.Empty,
                            addressLine6 = string.Empty,
                            city = string.Empty,
                            country = string.Empty,
                            postalCode = string.Empty,
                            stateProvince = string.Empty
                        };
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a null reference from missing contact data surfaces in
                // the public wrapper as PROCESS_FAILURE.
                throw;
            }

            return absRequest;
        }

        /// <summary>
        /// Processes the activate code response.
        /// </summary>
        /// <param name="absRequest">The abs request.</param>
        /// <param name="activateCodeRepsonse">The activate code repsonse.</param>
        private void ProcessActivateCodeResponse(IssueAccountConfirmationRequest absRequest, ref ActivateCodeSearchResult activateCodeRepsonse)
        {
            // Assigned by the success path and by every catch of InitializeABSForActivateCode, so
            // it is set whenever that method returns.
            ServiceStatus serviceCallStatus;
            IssueAccountConfirmationResponse absResponse = null;

            try
            {
                // Returns the ABS response, or null when the call failed, in which case
                // serviceCallStatus describes the failure.
                absResponse = InitializeABSForActivateCode(absRequest, out serviceCallStatus);

                // SUCCESS here only means the SOAP call completed; whether ABS accepted the
                // confirmation is decided by issueAccountConfirmationSuccess below.
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // A completed call can still return no response object; in that case, and when
                    // the response has neither the success flag nor a failure block, the result's
                    // status is left unset.
                    if (absResponse != null)
                    {
                        if (absResponse.issueAccountConfirmationSuccess)
                        {
                            // The transport success status doubles as the operation's success
                            // status.
                            activateCodeRepsonse.status = serviceCallStatus;
                            // An empty ParticipantIdentity is returned; no identity fields are
                            // read from the ABS response.
                            activateCodeRepsonse.participantIdentity = new ParticipantIdentity();
                            // Transaction details are created only when ABS echoes an external
                            // reference number, so an empty echo leaves
                            // activateSingleUseCodeDetails null.
                            if (!string.IsNullOrEmpty(absResponse.externalReferenceNumber))
                            {
                                activateCodeRepsonse.activateSingleUseCodeDetails = new SingleUseCodeTransactionDetails();
                                activateCodeRepsonse.activateSingleUseCodeDetails.clientTransactionDetails = new ClientTransactionDetails();

                                activateCodeRepsonse.activateSingleUseCodeDetails.clientTransactionDetails.clientTransactionID =
                                    absResponse.externalReferenceNumber;
                            }

                            activateCodeRepsonse.singleUseCode = new SingleUseCode();

                            // Client and product numbers come back as name-value parameters named
                            // clientNumber and productNumber, the names the request builders look
                            // up, so the returned code can be passed into a later void request.
                            activateCodeRepsonse.singleUseCode.parms = new Collection<NameValueParameter>();
                            activateCodeRepsonse.singleUseCode.parms.Add(new NameValueParameter()
                                                                             {
                                                                                 parameterName = "clientNumber",
                                                                                 parameterValue = absResponse.clientNumber
                                                                             });

                            activateCodeRepsonse.singleUseCode.parms.Add(new NameValueParameter()
                                                                             {
                                                                                 parameterName = "productNumber",
                                                                                 parameterValue = absResponse.productNumber
                                                                             });

                            // ABS accountNumber becomes the code, accountSerialNumber the serial
                            // number and participantNumber the externalAccessToken, mirroring how
                            // the request sent the token as participantNumber.
                            activateCodeRepsonse.singleUseCode.code = absResponse.accountNumber;
                            activateCodeRepsonse.singleUseCode.serialNumber = absResponse.accountSerialNumber;                            
                            activateCodeRepsonse.singleUseCode.externalAccessToken = absResponse.participantNumber;
                            activateCodeRepsonse.singleUseCode.code = absResponse.accountNumber;
                        }
                        else if (absResponse.issueAccountConfirmationFailure != null)
                        {
                            // The failure block is translated by the
                            // IssueAccountConfirmationFailure overload of
                            // GetMarsStatusFromABSResponse, where the first matching error flag
                            // decides the status.
                            activateCodeRepsonse.status = this.GetMarsStatusFromABSResponse(absResponse.issueAccountConfirmationFailure, absResponse.publicMessage);
                            // FAILOVER_SUCCESS comes from ABS reporting a preexisting transaction;
                            // the already issued account number and serial number are returned so
                            // the caller still gets a usable code, but no client or product
                            // parameters are set on this path.
                            if (activateCodeRepsonse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                            {
                                activateCodeRepsonse.singleUseCode = new SingleUseCode();
                                activateCodeRepsonse.singleUseCode.code = absResponse.issueAccountConfirmationFailure.preexistingAccountNumber;
                                activateCodeRepsonse.singleUseCode.serialNumber = absResponse.issueAccountConfirmationFailure.preexistingAccountSerialNumber;
                                
                            }
                        }
                    }
                }
                else 
                {
                    // Faults, timeouts and other call failures reach the caller as the status
                    // built in InitializeABSForActivateCode, with no code data.
                    activateCodeRepsonse.status = serviceCallStatus;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validates the activate code request.
        /// </summary>
        /// <param name="activeCodeSearchOptions">The active code search options.</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus ValidateActivateCodeRequest(ActivateCodeSearchOptions activeCodeSearchOptions)
        {
            ServiceStatus ss = null;
            try
            {
                // Only presence is checked: a null options object or a null participant fails,
                // while the code, transaction details and contact data are not examined here.
                if (activeCodeSearchOptions == null || activeCodeSearchOptions.participant == null)
                {
                    // With an empty dictionary the replacement loop in PopulateStatus does not
                    // run, so the detail template is added exactly as stored, braces included.
                    ss = PopulateStatus(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>(), true);
                    // Logged against providerEvent, which at this point still refers to the
                    // provider event of the previous ABS call on this instance; no new provider
                    // event is created for a rejected request.
                    EventServiceHelper.MakeLogEntry("Activate Code - Missing ActiveCodeSearchOptions/Partipants", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, "Activate Code - Missing ActiveCodeSearchOptions/Partipants", Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
                else
                {
                    // Null parameters with populateDetailedMessage true add the success template's
                    // detail text unchanged.
                    ss = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
            }
            catch
            {
                throw;
            }

            return ss;
        }

        /// <summary>
        /// Initializes the activate code response.
        /// </summary>
        /// <returns>ActivateCodeSearchResult.</returns>
        private ActivateCodeSearchResult InitializeActivateCodeResponse()
        {
            ActivateCodeSearchResult activateCodeRepsonse = null;

            try
            {
                // A fresh result with every member unset; the status and data are filled by later
                // steps.
                activateCodeRepsonse = new ActivateCodeSearchResult();
            }
            catch
            {
                throw;
            }

            return activateCodeRepsonse;
        }
        #endregion Private Methods

        #region Issue Single Use Code
        /// <summary>
        /// Issues the code batch.
        /// </summary>
        /// <param name="issueCodeBatchSearchOptions">The issue code batch search options.</param>
        /// <param name="applicationData">The mars application data.</param>
        /// <param name="iEvent">The system Event.</param>
        /// <returns>IssueBatchSearchResult.</returns>
        private IssueBatchSearchResult IssueCodeBatch(IssueBatchSearchOptions issueCodeBatchSearchOptions, ApplicationData applicationData, IEvent iEvent)
        {
            IssueBatchSearchResult issueBatchSearchResult = null;
            IssueAccountsRequest absRequest = null;
            try
            {
                // Stored first so InitializeProviderEvent can take the client name and parent
                // event from it later in this call.
                marsEvent = iEvent;

                //Initialize Issue Code Response 
                issueBatchSearchResult = InitializeIssueCodeBatchResponse();

                //validate reqeust 
                ServiceStatus ss = ValidateIssueCodeBatchRequest(issueCodeBatchSearchOptions);
                // Validation requires a non-empty issuedSingleUseCodeDetails list;
                // batchTransactionDetails is optional and passed through as it is.
                if (ss.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    //Build ABS SOAP Request
                    absRequest = BuildIssueCodeBatchRequest(issueCodeBatchSearchOptions.batchTransactionDetails, issueCodeBatchSearchOptions.issuedSingleUseCodeDetails, applicationData);
                    // Fills issueBatchSearchResult in place with the status and any issued or
                    // preexisting codes.
                    ProcessIssueCodeBatchResponse(absRequest, ref issueBatchSearchResult);
                }
                else
                {
                    // A rejected batch returns only the missing-required-field status, with no
                    // codes and no call to ABS.
                    issueBatchSearchResult.status = ss;
                }
            }
            catch
            {
                throw;
            }

            return issueBatchSearchResult;
        }

        /// <summary>
        /// Processes the issue code batch response.
        /// </summary>
        /// <param name="absRequest">The abs request.</param>
        /// <param name="marsResponse">The mars response.</param>
        private void ProcessIssueCodeBatchResponse(IssueAccountsRequest absRequest, ref IssueBatchSearchResult marsResponse)
        {
            ServiceStatus serviceCallStatus;
            IssueAccountsResponse absResponse = null;
            try
            {
                // Null whenever serviceCallStatus is anything other than SUCCESS.
                absResponse = InitializeABSForIssueCodeBatch(absRequest, out serviceCallStatus);

                // Separates transport success from business success: the SOAP call finished, and
                // issueAccountsSuccess then decides whether accounts were issued.
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absResponse != null)
                    {
                        if (absResponse.issueAccountsSuccess)
                        {
                            // projectNumber and subprojectNumber are taken from the ABS response,
                            // not copied from the request.
                            marsResponse.status = serviceCallStatus;
                            marsResponse.batchTransactionDetails = new SingleUseCodeTransactionDetails();
                            marsResponse.batchTransactionDetails.clientTransactionDetails = new ClientTransactionDetails();

                            marsResponse.batchTransactionDetails.clientTransactionDetails.projectNumber = absResponse.projectNumber;
                            marsResponse.batchTransactionDetails.clientTransactionDetails.subProjectNumber = absResponse.subprojectNumber;

                            // A success response with no account entries gives a success status
                            // and batch details but leaves issuedSingleUseCodeDetails null rather
                            // than empty.
                            if (absResponse.issueAccountResponse != null && absResponse.issueAccountResponse.Length > 0)
                            {
                                marsResponse.issuedSingleUseCodeDetails = new List<SingleUseCodeParticipant>();

                                // Result entries follow the order of the ABS response array, one
                                // SingleUseCodeParticipant per element; only the code and the
                                // provider transaction details are set, and the participant member
                                // stays unset.
                                for (int i = 0; i < absResponse.issueAccountResponse.Length; i++)
                                {
                                    SingleUseCodeParticipant participant = new SingleUseCodeParticipant();
                                    SingleUseCode singleuse = new SingleUseCode();

                                    // participantNumber goes back into externalAccessToken, the
                                    // field that supplied it in the request.
                                    singleuse.externalAccessToken = absResponse.issueAccountResponse[i].participantNumber;

                                    // An empty or null pointIssuanceAmount becomes -1; otherwise
                                    // the text is parsed with Convert.ToDecimal in the current
                                    // culture, so 25.50 yields 25.50 under a culture with a period
                                    // decimal separator, and a non-numeric value throws up to the
                                    // public wrapper.
                                    singleuse.associatedValue =
                                        new Nullable<decimal>(!string.IsNullOrEmpty(absResponse.issueAccountResponse[i].pointIssuanceAmount) ? Convert.ToDecimal(absResponse.issueAccountResponse[i].pointIssuanceAmount) : -1);
                                    singleuse.code = absResponse.issueAccountResponse[i].accountNumber;
                                    singleuse.serialNumber = absResponse.issueAccountResponse[i].accountSerialNumber;
                                    // The external reference number returned by ABS becomes
                                    // batchId, the same field the request builder sends as
                                    // externalReferenceNumber for each entry.
                                    singleuse.batchId = absResponse.issueAccountResponse[i].externalReferenceNumber;

                                    SingleUseCodeTransactionDetails transactionDetails = new SingleUseCodeTransactionDetails();
                                    transactionDetails.providerTransactionDetails = new TransactionInformation();
                                    // ABS transactionNumber is kept as the provider transaction ID
                                    // on the entry's own transaction details.
                                    transactionDetails.providerTransactionDetails.providerTransactionId = absResponse.issueAccountResponse[i].transactionNumber;

                                    participant.singleUseCode = singleuse;
                                    participant.transactionDetails = transactionDetails;

                                    marsResponse.issuedSingleUseCodeDetails.Add(participant);
                                }
                            }
                        }
                        else if (absResponse.issueAccountsFailure != null)
                        {
                            // Uses the IssueAccountsFailure overload; only a preexisting
                            // transaction produces FAILOVER_SUCCESS there.
                            marsResponse.status = this.GetMarsStatusFromABSResponse(absResponse.issueAccountsFailure, absResponse.publicMessage);
                            // On FAILOVER_SUCCESS the accounts ABS issued for the earlier
                            // transaction are returned instead of new ones, with only code, serial
                            // number and transaction ID filled and no externalAccessToken, amount
                            // or batchId.
                            if (marsResponse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                            {
                                // Without preexisting transaction data the failover status is
                                // returned with issuedSingleUseCodeDetails left null.
                                if (absResponse.issueAccountsFailure.preexistingTransactionData != null && absResponse.issueAccountsFailure.preexistingTransactionData.Length > 0)
                                {
                                    marsResponse.issuedSingleUseCodeDetails = new List<SingleUseCodeParticipant>();
                                    for (int i = 0; i < absResponse.issueAccountsFailure.preexistingTransactionData.Length; i++)
                                    {
                                        SingleUseCodeParticipant participant = new SingleUseCodeParticipant();
                                        SingleUseCode singleuse = new SingleUseCode();

                                        singleuse.code = absResponse.issueAccountsFailure.preexistingTransactionData[i].preexistingAccountNumber;
                                        singleuse.serialNumber = absResponse.issueAccountsFailure.preexistingTransactionData[i].preexistingAccountSerialNumber;

                                        SingleUseCodeTransactionDetails transactionDetails = new SingleUseCodeTransactionDetails();
                                        transactionDetails.providerTransactionDetails = new TransactionInformation();
                                        transactionDetails.providerTransactionDetails.providerTransactionId = absResponse.issueAccountsFailure.preexistingTransactionData[i].preexistingTransactionNumber;

                                        participant.singleUseCode = singleuse;
                                        participant.transactionDetails = transactionDetails;

                                        marsResponse.issuedSingleUseCodeDetails.Add(participant);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Here absResponse is null and serviceCallStatus carries the fault, timeout or
                    // subsystem status.
                    marsResponse.status = serviceCallStatus;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Initializes for ABS for issue code batch.
        /// </summary>
        /// <param name="absRequest">The abs request.</param>
        /// <param name="serviceCallStatus">The Service status.</param>
        /// <returns>IssueAccountsResponse.</returns>
        private IssueAccountsResponse InitializeABSForIssueCodeBatch(IssueAccountsRequest absRequest, out ServiceStatus serviceCallStatus)
        {
            // Declared outside the try so the finally block can close or abort it whether or not
            // the call succeeded; it stays null if InitializeProviderEvent or the constructor
            // throws.
            ABSWebServiceClient absWebServiceClient = null;
            IssueAccountsResponse absResponse = null;

            try
            {
                // Creates and records a child event named ABS.doIssueAccounts under marsEvent
                // before the client is built.
                this.InitializeProviderEvent(marsEvent, "doIssueAccounts");
                absWebServiceClient = new ABSWebServiceClient();
                // The full request object is logged at Verbose severity before it is sent.
                EventServiceHelper.MakeLogEntry("Sending IssueCodeBatchRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absRequest, Obvifen.MMS.Entities.Performance.Severity.Verbose);

                //Set provider start time
                providerEvent.StartDateTime = DateTime.Now;
                // Only the SOAP call falls inside the timed interval, as the start time is reset
                // just before it and UpdateProviderEvent sets the end time just after.
                absResponse = absWebServiceClient.doIssueAccounts(absRequest);
                // Marks the provider event Success and records it again with its end time; this
                // happens before the response is inspected, so an ABS business failure still
                // counts as a successful provider call.
                UpdateProviderEvent(Mode.Success);
                EventServiceHelper.MakeLogEntry("Received doIssueCodeBatchResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absResponse, Obvifen.MMS.Entities.Performance.Severity.Verbose);
                // The out status reports only that the call returned; business errors inside the
                // response are handled by ProcessIssueCodeBatchResponse.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> serviceException)
            {
                // The typed fault is caught before the plain FaultException clause below; C#
                // rejects a catch for a base type placed ahead of a catch for a type derived from
                // it.
                this.UpdateProviderEvent(Mode.DetailedFailure);
                string detailedExceptionMessage;
                // The typed fault's Detail is already a WebServiceException, so it is mapped
                // directly, and detailedExceptionMessage receives the ABS exception text for the
                // log entry.
                serviceCallStatus = this.GetMarsStatusFromWebServiceException(serviceException.Detail, out detailedExceptionMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            catch (FaultException serviceException)
            {
                this.UpdateProviderEvent(Mode.DetailedFailure);
                string detailedExceptionMessage;
                WebServiceException webServiceException;
                Exception detailedException;
                // An untyped fault may still carry a WebServiceException in its detail XML, so the
                // detail is parsed by hand; when that fails the fault is treated as a subsystem
                // exception.
                if (this.TryBuildWebServiceExceptionObjectFromFaultException(serviceException, out webServiceException, out detailedException))
                {
                    serviceCallStatus = this.GetMarsStatusFromWebServiceException(webServiceException, out detailedExceptionMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
                else
                {
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    // This branch logs the parsing exception against marsEvent rather than
                    // providerEvent, alongside the SUBSYTEM_EXCEPTION status.
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
            }
            catch (TimeoutException ex)
            {
                // TimeoutException is caught before the general Exception clause so it gets its
                // own TIMEOUT status.
                this.UpdateProviderEvent(Mode.DetailedFailure);
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            catch (Exception ex)
            {
                // Anything else, such as a communication failure that is not a fault, becomes
                // SUBSYTEM_EXCEPTION; the exception is logged and not rethrown.
                this.UpdateProviderEvent(Mode.DetailedFailure);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            finally
            {
                // Runs on every path, so the client created for this single call is closed or
                // aborted before the method returns; every call creates its own client.
                ABS_ClientHelper.CloseOrAbort(absWebServiceClient);
                absWebServiceClient = null;
            }

            return absResponse;
        }

        /// <summary>
        /// Builds the issue code batch request.
        /// </summary>
        /// <param name="singleuseCodeTransactionDetails">The singleuse code transction details.</param>
        /// <param name="useCodeParticipantList">The use code participant list.</param>
        /// <param name="applicationData">The application data.</param>
        /// <returns>IssueAccountsRequest.</returns>
        private IssueAccountsRequest BuildIssueCodeBatchRequest(SingleUseCodeTransactionDetails singleuseCodeTransactionDetails, List<SingleUseCodeParticipant> useCodeParticipantList, ApplicationData applicationData)
        {
            IssueAccountsRequest absRequest = null;
            try
            {
                // Client and product numbers for the whole batch are resolved once into a
                // ClientProductRequest, while each entry gets its own IssueAccountRequest below.
                absRequest = new IssueAccountsRequest();
                ClientProductRequest clientProductRequest = new ClientProductRequest();

                // Batch transaction details, when given, must include clientTransactionDetails,
                // which supplies the project and subproject numbers.
                if (singleuseCodeTransactionDetails != null)
                {
                    absRequest.projectNumber = singleuseCodeTransactionDetails.clientTransactionDetails.projectNumber;
                    absRequest.subprojectNumber = singleuseCodeTransactionDetails.clientTransactionDetails.subProjectNumber;
                }

                if (applicationData != null)
                {
                    clientProductRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    clientProductRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    absRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                }

                // A non-empty SubClient attribute wins; otherwise only the first entry's code
                // parameters are searched for clientNumber, and the value applies to the whole
                // batch even if later entries carry different parameters.
                if (!string.IsNullOrEmpty(applicationData.GetAttributeValueByCd("SubClient")))
                {
                    clientProductRequest.clientNumber = applicationData.GetAttributeValueByCd("SubClient");
                }
                else if (useCodeParticipantList != null && useCodeParticipantList.Count > 0 && useCodeParticipantList[0].singleUseCode != null && useCodeParticipantList[0].singleUseCode.parms != null && useCodeParticipantList[0].singleUseCode.parms.Count > 0)
                {
                    clientProductRequest.clientNumber = useCodeParticipantList[0].singleUseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("clientNumber", StringComparison.CurrentCultureIgnoreCase)) != null ? useCodeParticipantList[0].singleUseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("clientNumber", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                }

                // productNumber is resolved the same way, from the Product attribute or the first
                // entry's productNumber parameter.
                if (!string.IsNullOrEmpty(applicationData.GetAttributeValueByCd("Product")))
                {
                    clientProductRequest.productNumber = applicationData.GetAttributeValueByCd("Product");
                }
                else if (useCodeParticipantList != null && useCodeParticipantList.Count > 0 && useCodeParticipantList[0].singleUseCode != null && useCodeParticipantList[0].singleUseCode.parms != null && useCodeParticipantList[0].singleUseCode.parms.Count > 0)
                {
                    clientProductRequest.productNumber = useCodeParticipantList[0].singleUseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("productNumber", StringComparison.CurrentCultureIgnoreCase)) != null ? useCodeParticipantList[0].singleUseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("productNumber", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                }

                absRequest.clientProductRequest = clientProductRequest;

                // Validation requires a non-empty list, so the request gets one
                // IssueAccountRequest per entry, in list order.
                if (useCodeParticipantList != null && useCodeParticipantList.Count > 0)
                {
                    IssueAccountRequest[] issueAccountRequest = new IssueAccountRequest[useCodeParticipantList.Count];

                    for (int index = 0; index < useCodeParticipantList.Count; index++)
                    {
                        Participant participant = useCodeParticipantList[index].participant;
                        ParticipantAccount participantAccount = new ParticipantAccount();
                        Demographics demographics = new Demographics();

                        IssueAccountRequest tempIssueAccountsRequest = new IssueAccountRequest();
                        // Each entry must have a singleUseCode, since its externalAccessToken,
                        // associatedValue and batchId are read without a null test.
                        tempIssueAccountsRequest.participantNumber = useCodeParticipantList[index].singleUseCode.externalAccessToken;
                        // A set associatedValue is sent through decimal ToString in the current
                        // culture, so 12.5 is sent as 12.5 under a period-separator culture; an
                        // unset value is sent as an empty string.
                        tempIssueAccountsRequest.pointIssuanceAmount = useCodeParticipantList[index].singleUseCode.associatedValue.HasValue ? useCodeParticipantList[index].singleUseCode.associatedValue.ToString() : string.Empty;
                        tempIssueAccountsRequest.externalReferenceNumber = useCodeParticipantList[index].singleUseCode.batchId;

                        // Descriptions are looked up in the entry's transactionDescriptions under
                        // voidDescription, voidDescription2, voidDescription3, indicativeData1 and
                        // indicativeData2, ignoring case; a missing name gives an empty string,
                        // and no descriptions leaves the five fields unset.
                        if (useCodeParticipantList[index].transactionDetails != null && useCodeParticipantList[index].transactionDetails.transactionDescriptions != null && useCodeParticipantList[index].transactionDetails.transactionDescriptions.Count > 0)
                        {
                            tempIssueAccountsRequest.issuanceDescription = useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription", StringComparison.CurrentCultureIgnoreCase)) != null ? useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                            tempIssueAccountsRequest.issuanceDescription2 = useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription2", StringComparison.CurrentCultureIgnoreCase)) != null ? useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription2", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                            tempIssueAccountsRequest.issuanceDescription3 = useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription3", StringComparison.CurrentCultureIgnoreCase)) != null ? useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription3", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                            tempIssueAccountsRequest.indicativeData1 = useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)) != null ? useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                            tempIssueAccountsRequest.indicativeData2 = useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)) != null ? useCodeParticipantList[index].transactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                        }

                        // contactInformation is tested here, but its inner contactInformation and
                        // contactName are then read directly, so both must be present whenever
                        // contactInformation is.
                        if (participant != null && participant.contactInformation != null)
                        {
                            demographics.unit = participant.contactInformation.contactInformation.unit;
                            demographics.firstName = participant.contactInformation.contactInformation.contactName.firstName;
                            demographics.lastName = participant.contactInformation.contactInformation.contactName.lastName;
                            demographics.middleInitial = participant.contactInformation.contactInformation.contactName.middleInitial;
                            demographics.prefix = participant.contactInformation.contactInformation.contactName.title;
                            demographics.suffix = participant.contactInformation.contactInformation.contactName.suffix;
                            demographics.emailAddress = participant.contactInformation.contactInformation.emailAddress;

                            if (participant.contactInformation.contactInformation.contactNumbers != null && participant.contactInformation.contactInformation.contactNumbers.Count > 0)
                            {
                                Collection<ContactNumber> contactNumberList = participant.contactInformation.contactInformation.contactNumbers;
                                // Home, fax and business numbers are each taken from the first
                                // matching entry and cut to 15 characters, as in the activate
                                // builder.
                                if (contactNumberList.Any(cn => cn.phoneType.Equals(PhoneType.Home)))
                                {
                                    demographics.homePhone = contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Home)).phoneNumber.Length > 15 ? contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Home)).phoneNumber.Substring(0, 15) : contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Home)).phoneNumber;
                                }

                                if (contactNumberList.Any(cn => cn.phoneType.Equals(PhoneType.Fax)))
                                {
                                    demographics.faxPhone = contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Fax)).phoneNumber.Length > 15 ? contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Fax)).phoneNumber.Substring(0, 15) : contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Fax)).phoneNumber;
                                }

                                if (contactNumberList.Any(cn => cn.phoneType.Equals(PhoneType.Business)))
                                {
                                    demographics.businessPhone = contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Business)).phoneNumber.Length > 15 ? contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Business)).phoneNumber.Substring(0, 15) : contactNumberList.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Business)).phoneNumber;
                                }
                            }

                            // Only the first address is copied; a participant with no address
                            // leaves statementAddress null here, not filled with empty strings as
                            // in the activate builder.
                            if (participant.contactInformation.contactInformation.addresses != null && participant.contactInformation.contactInformation.addresses.Count > 0)
                            {
                                StatementAddress statementAddress = new StatementAddress();
                                if (participant.contactInformation.contactInformation.addresses[0].addressLine1 != null)
                                {
                                    statementAddress.addressLine1 = participant.contactInformation.contactInformation.addresses[0].addressLine1;
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].addressLine2 != null)
                                {
                                    statementAddress.addressLine2 = participant.contactInformation.contactInformation.addresses[0].addressLine2;
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].addressLine3 != null)
                                {
                                    statementAddress.addressLine3 = participant.contactInformation.contactInformation.addresses[0].addressLine3;
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].addressLine4 != null)
                                {
                                    statementAddress.addressLine4 = participant.contactInformation.contactInformation.addresses[0].addressLine4;
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].addressLine5 != null)
                                {
                                    statementAddress.addressLine5 = participant.contactInformation.contactInformation.addresses[0].addressLine5;
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].addressLine6 != null)
                                {
                                    statementAddress.addressLine6 = participant.contactInformation.contactInformation.addresses[0].addressLine6;
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].city != null)
                                {
                                    statementAddress.city = participant.contactInformation.contactInformation.addresses[0].city;
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].stateProvince != null)
                                {
                                    statementAddress.stateProvince = participant.contactInformation.contactInformation.addresses[0].stateProvince;
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].postalCode != null)
                                {
                                    // Hyphens are stripped from the postal code before sending.
                                    statementAddress.postalCode = participant.contactInformation.contactInformation.addresses[0].postalCode.Replace("-", string.Empty);
                                }

                                if (participant.contactInformation.contactInformation.addresses[0].countryCode != null)
                                {
                                    statementAddress.country = participant.contactInformation.contactInformation.addresses[0].countryCode;
                                }

                                demographics.statementAddress = statementAddress;
                            }
                        }

                        // Identity is checked separately from contact data, so credentials are
                        // sent even for a participant without contact information.
                        if (participant != null && participant.participantIdentity != null)
                        {
                            demographics.username = participant.participantIdentity.accountIdentifier;
                            demographics.password = participant.participantIdentity.accountPassword;
                        }

                        // Demographics are attached even when empty, so every entry's account
                        // carries a demographics object.
                        participantAccount.demographics = demographics;

                        // A null participant or configuration sets all three statuses to N;
                        // otherwise the flags map as in the activate builder: issuance true to A
                        // and false to I, redemption true to U and false to S, canceled true to C
                        // and false to U, and an unset flag to N.
                        if (participant != null && participant.participantConfigurations != null)
                        {
                            participantAccount.accountName = participant.participantConfigurations.accountName;
                            if (participant.participantConfigurations.participantMiscConfigurations != null && participant.participantConfigurations.participantMiscConfigurations.Count > 0)
                            {
                                if (participant.participantConfigurations.participantMiscConfigurations.Any(config => config.parameterName.Equals("EmbossLine", StringComparison.CurrentCultureIgnoreCase)))
                                {
                                    participantAccount.embossLine = participant.participantConfigurations.participantMiscConfigurations.FirstOrDefault(config => config.parameterName.Equals("EmbossLine", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                                }
                            }

                            participantAccount.issuanceStatus = !participant.participantConfigurations.issuanceStatus.HasValue ? "N" : (participant.participantConfigurations.issuanceStatus.GetValueOrDefault() || !participant.participantConfigurations.issuanceStatus.HasValue ? "A" : "I");
                            participantAccount.redemptionStatus = !participant.participantConfigurations.allowRedemption.HasValue ? "N" : (participant.participantConfigurations.allowRedemption.GetValueOrDefault() || !participant.participantConfigurations.allowRedemption.HasValue ? "U" : "S");
                            participantAccount.accountCanceledStatus = !participant.participantConfigurations.accountCanceled.HasValue ? "N" : (participant.participantConfigurations.accountCanceled.GetValueOrDefault() || !participant.participantConfigurations.accountCanceled.HasValue ? "C" : "U");
                        }
                        else
                        {
                            participantAccount.issuanceStatus = "N";
                            participantAccount.redemptionStatus = "N";
                            participantAccount.accountCanceledStatus = "N";
                        }

                        tempIssueAccountsRequest.ParticipantAccount = participantAccount;

                        // SetValue with the index fills the same slot as assigning through the
                        // array indexer.
                        issueAccountRequest.SetValue(tempIssueAccountsRequest, index);
                    }

                    absRequest.issueAcctRequest = issueAccountRequest;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return absRequest;
        }

        /// <summary>
        /// Validates the issue code batch request.
        /// </summary>
        /// <param name="issueCodeBatchSearchOptions">The issue code batch search options.</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus ValidateIssueCodeBatchRequest(IssueBatchSearchOptions issueCodeBatchSearchOptions)
        {
            ServiceStatus ss = null;
            try
            {
                // A null options object, a null list or an empty list is rejected; individual
                // entries are not inspected here, and the builder reads each entry's singleUseCode
                // directly.
                if (issueCodeBatchSearchOptions == null || issueCodeBatchSearchOptions.issuedSingleUseCodeDetails == null || issueCodeBatchSearchOptions.issuedSingleUseCodeDetails.Count == 0)
                {
                    ss = PopulateStatus(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>(), true);
                    // The same text is passed as both the log title and its detail, and the entry
                    // goes to whatever providerEvent currently holds.
                    EventServiceHelper.MakeLogEntry("Issue Code - Missing IssueSingleUseCodeDetails", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, "Issue Code - Missing IssueSingleUseCodeDetails", Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
                else
                {
                    ss = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
            }
            catch
            {
                throw;
            }

            return ss;
        }

        /// <summary>
        /// Initializes ABS for issue code batch.
        /// </summary>
        /// <returns>IssueBatchSearchResult.</returns>
        private IssueBatchSearchResult InitializeIssueCodeBatchResponse()
        {
            IssueBatchSearchResult issueBatchSearchResult = null;

            try
            {
                issueBatchSearchResult = new IssueBatchSearchResult();
            }
            catch
            {
                throw;
            }

            return issueBatchSearchResult;
        }
        #endregion Issue Single Use Code

        #region Void Single Use Code
        /// <summary>
        /// Voids the code in ABS Provider
        /// </summary>
        /// <param name="voidCodeSearchOptions">The void code search options.</param>
        /// <param name="applicationData">The mars application data.</param>
        /// <param name="ievent">The IEvent instance.</param>
        /// <returns>VoidCodeSearchResult.</returns>
        private VoidCodeSearchResult VoidCode(VoidCodeSearchOptions voidCodeSearchOptions, ApplicationData applicationData, IEvent ievent)
        {
            VoidCodeSearchResult voidCodeSearchResult = null;
            ReverseAccountRequest absRequest = null;
            try
            {
                // Stored first because the void path, too, needs it as the parent and client-name
                // source for the provider event.
                marsEvent = ievent;

                // Initialize Reverse Account Response 
                voidCodeSearchResult = InitializeReverseAccountResponse();

                // Validate reqeust 
                ServiceStatus ss = ValidateReverseAccountRequest(voidCodeSearchOptions);
                // Only a missing options object or a missing singleUseCode fails validation;
                // transaction details may be absent, in which case the builder generates a
                // reference number.
                if (ss.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Build ABS SOAP Request
                    absRequest = this.BuildReverseAccountRequest(voidCodeSearchOptions.singleUseCode, voidCodeSearchOptions.voidSingleUseCodeDetails, applicationData);
                    // The result is filled in place with the reversal data echoed by ABS or with
                    // the mapped failure status.
                    this.ProcessReverseAccountResponse(absRequest, ref voidCodeSearchResult);
                }
                else
                {
                    voidCodeSearchResult.status = ss;
                }
            }
            catch
            {
                throw;
            }

            return voidCodeSearchResult;
        }

        /// <summary>
        /// Processes the reverse account response.
        /// </summary>
        /// <param name="absRequest">The abs request.</param>
        /// <param name="marsResponse">The mars response.</param>
        private void ProcessReverseAccountResponse(ReverseAccountRequest absRequest, ref VoidCodeSearchResult marsResponse)
        {
            ServiceStatus serviceCallStatus;
            ReverseAccountResponse absResponse = null;
            try
            {
                // Initialize ABS SOAP response and parse
                absResponse = InitializeABSForReverseAccount(absRequest, out serviceCallStatus);

                // Check for provider successful status
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // A null response after a successful call, or a response with neither the
                    // success flag nor a failure block, leaves the status unset.
                    if (absResponse != null)
                    {
                        // On success, project, subproject, external reference and transaction
                        // numbers are all taken from the ABS response.
                        if (absResponse.reverseAccountSuccess)
                        {
                            marsResponse.status = serviceCallStatus;
                            marsResponse.voidSingleUseCodeDetails = new SingleUseCodeTransactionDetails();
                            marsResponse.voidSingleUseCodeDetails.clientTransactionDetails = new ClientTransactionDetails();

                            marsResponse.voidSingleUseCodeDetails.clientTransactionDetails.projectNumber = absResponse.projectNumber;
                            marsResponse.voidSingleUseCodeDetails.clientTransactionDetails.subProjectNumber = absResponse.subprojectNumber;
                            marsResponse.voidSingleUseCodeDetails.clientTransactionDetails.clientTransactionID = absResponse.externalReferenceNumber;

                            marsResponse.voidSingleUseCodeDetails.providerTransactionDetails = new TransactionInformation();
                            marsResponse.voidSingleUseCodeDetails.providerTransactionDetails.providerTransactionId = absResponse.transactionNumber;

                            marsResponse.singleUseCode = new SingleUseCode();
                            // Only externalAccessToken and associatedValue are set on the returned
                            // code; its code and serial number are not filled from the reversal
                            // response.
                            marsResponse.singleUseCode.externalAccessToken = absResponse.participantNumber;

                            // An empty pointReversalAmount becomes -1; otherwise it is parsed in
                            // the current culture, and a non-numeric value throws up to the public
                            // wrapper as PROCESS_FAILURE.
                            marsResponse.singleUseCode.associatedValue =
                                    new Nullable<decimal>(!string.IsNullOrEmpty(absResponse.pointReversalAmount) ? Convert.ToDecimal(absResponse.pointReversalAmount) : -1);
                        }
                        else if (absResponse.reverseAccountFailure != null)
                        {
                            // A preexisting reversal maps to FAILOVER_SUCCESS here, but no code
                            // details are attached to the result on that path.
                            marsResponse.status = this.GetMarsStatusFromABSResponse(absResponse.reverseAccountFailure, absResponse.publicMessage);
                        }
                    }
                }
                else
                {
                    marsResponse.status = serviceCallStatus;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the MARS status from ABS response.
        /// </summary>
        /// <param name="accountFailureResponse">The account failure response.</param>
        /// <param name="publicMessage">The public message.</param>
        /// <returns>ServiceStatus.</returns>
        [SuppressMessage("Microsoft.Analysis", "CA1506:AvoidExcessiveClassCoupling", Justification = "Exact Same as original source")]
        private ServiceStatus GetMarsStatusFromABSResponse(ReverseAccountFailure accountFailureResponse, string publicMessage)
        {
            ServiceStatus ss = null;
            try
            {
                if (accountFailureResponse != null)
                {
                    // Flags are tested in a fixed order and the first match wins, so a failure
                    // reporting both clientNumberError and validationError becomes
                    // SINGLE_USE_CODE_ERROR and its validation messages are dropped. A null
                    // failure block returns null.
                    if (accountFailureResponse.clientNumberError || accountFailureResponse.productNumberError)
                    {
                        ss = PopulateStatus(ErrorFields.SINGLE_USE_CODE_ERROR, null, true);
                        // Every mapped status carries the ABS publicMessage as its display
                        // message.
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    // Project and subproject errors map to CLIENT_BILLING_ERROR.
                    if (accountFailureResponse.projectNumberError || accountFailureResponse.subprojectNumberError)
                    {
                        ss = PopulateStatus(ErrorFields.CLIENT_BILLING_ERROR, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (accountFailureResponse.externalReferenceNumberError)
                    {
                        ss = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    // A merchant-number error is reported as a general PROCESS_FAILURE, filled
                    // with the same placeholder values the public wrappers use.
                    if (accountFailureResponse.externalMerchantNumberError)
                    {
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("ExternalServiceCallName", "ABS");
                        parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                        parameters.Add("ErrorDescription", "ProcessingError");
                        ss = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    // A preexisting transaction is reported as FAILOVER_SUCCESS rather than as an
                    // error.
                    if (accountFailureResponse.preexistingTransactionError)
                    {
                        ss = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    // accountNotFundableError is tested only in this reversal overload and shares
                    // SINGLE_USE_CODE_ERROR with the client and product errors.
                    if (accountFailureResponse.accountNotFundableError)
                    {
                        ss = PopulateStatus(ErrorFields.SINGLE_USE_CODE_ERROR, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (accountFailureResponse.validationError)
                    {
                        // populateDetailedMessage is false, so the template's detail is skipped
                        // and the ABS messages become the only detailed message.
                        ss = PopulateStatus(ErrorFields.DATA_VALIDATION_ERROR, null, false);
                        if (accountFailureResponse.validationErrorType != null && accountFailureResponse.validationErrorType.Length > 0)
                        {
                            // All validation messages are joined into one entry with a separator
                            // after each, so messages A and B give A; B; with a trailing
                            // separator.
                            StringBuilder stringBuilder = new StringBuilder();
                            foreach (var error in accountFailureResponse.validationErrorType)
                            {
                                stringBuilder.Append(error.errorTypeMessage);
                                stringBuilder.Append("; ");
                            }

                            ss.DetailedMessage.Add(stringBuilder.ToString());
                        }

                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    // Every earlier branch returns, so ss is always null when control gets here
                    // and no flag matched; the status is UNKNOWN_ERROR with the ABS failureMessage
                    // as its only detail.
                    if (ss == null)
                    {
                        ss = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        ss.DisplayMessage = publicMessage;
                        ss.DetailedMessage.Add(accountFailureResponse.failureMessage);
                    }
                }
            }
            catch
            {
                throw;
            }

            return ss;
        }

        /// <summary>
        /// Gets the MARS status from ABS response.
        /// </summary>
        /// <param name="issueAccountsFailure">The issue accounts failure.</param>
        /// <param name="publicMessage">The public message.</param>
        /// <returns>ServiceStatus.</returns>
        [SuppressMessage("Microsoft.Analysis", "CA1506:AvoidExcessiveClassCoupling", Justification = "Exact Same as original source")]
        private ServiceStatus GetMarsStatusFromABSResponse(IssueAccountsFailure issueAccountsFailure, string publicMessage)
        {
            ServiceStatus ss = null;
            try
            {
                if (issueAccountsFailure != null)
                {
                    // Same first-match order as the reversal overload, without the
                    // accountNotFundableError test; a FAILOVER_SUCCESS result here makes
                    // ProcessIssueCodeBatchResponse return the preexisting accounts.
                    if (issueAccountsFailure.clientNumberError || issueAccountsFailure.productNumberError)
                    {
                        ss = PopulateStatus(ErrorFields.SINGLE_USE_CODE_ERROR, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (issueAccountsFailure.projectNumberError || issueAccountsFailure.subprojectNumberError)
                    {
                        ss = PopulateStatus(ErrorFields.CLIENT_BILLING_ERROR, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (issueAccountsFailure.externalReferenceNumberError)
                    {
                        ss = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (issueAccountsFailure.externalMerchantNumberError)
                    {
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("ExternalServiceCallName", "ABS");
                        parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                        parameters.Add("ErrorDescription", "ProcessingError");
                        ss = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (issueAccountsFailure.preexistingTransactionError)
                    {
                        ss = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    // Validation error texts are joined into a single detail entry as in the
                    // reversal overload.
                    if (issueAccountsFailure.validationError)
                    {
                        ss = PopulateStatus(ErrorFields.DATA_VALIDATION_ERROR, null, false);
                        if (issueAccountsFailure.validationErrorType != null && issueAccountsFailure.validationErrorType.Length > 0)
                        {
                            StringBuilder stringBuilder = new StringBuilder();

                            foreach (ValidationErrorType error in issueAccountsFailure.validationErrorType)
                            {
                                stringBuilder.Append(error.errorTypeMessage);
                                stringBuilder.Append("; ");
                            }

                            ss.DetailedMessage.Add(stringBuilder.ToString());
                        }

                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    // Reached only when none of the flags above is set.
                    if (ss == null)
                    {
                        ss = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        ss.DisplayMessage = publicMessage;
                        ss.DetailedMessage.Add(issueAccountsFailure.failureMessage);
                    }
                }
            }
            catch
            {
                throw;
            }

            return ss;
        }

        /// <summary>
        /// Builds the reverse account request.
        /// </summary>
        /// <param name="singleUseCode">The single use code.</param>
        /// <param name="singleUseCodeTransactionDetails">The single use code transaction details.</param>
        /// <param name="applicationData">The application data.</param>
        /// <returns>ReverseAccountRequest.</returns>
        [SuppressMessage("Microsoft.Analysis", "CA1506:AvoidExcessiveClassCoupling", Justification = "Exact Same as original source")]
        private ReverseAccountRequest BuildReverseAccountRequest(SingleUseCode singleUseCode, SingleUseCodeTransactionDetails singleUseCodeTransactionDetails, ApplicationData applicationData)
        {
            ReverseAccountRequest absRequest = null;
            try
            {
                absRequest = new ReverseAccountRequest();

                // With transaction details, project, subproject and external reference come from
                // the caller; without them the reference is generated and the project numbers come
                // from application attributes.
                if (singleUseCodeTransactionDetails != null)
                {
                    if (singleUseCodeTransactionDetails.clientTransactionDetails != null)
                    {
                        absRequest.projectNumber = singleUseCodeTransactionDetails.clientTransactionDetails.projectNumber;
                        absRequest.subprojectNumber = singleUseCodeTransactionDetails.clientTransactionDetails.subProjectNumber;
                        absRequest.externalReferenceNumber = singleUseCodeTransactionDetails.clientTransactionDetails.clientTransactionID;
                    }

                    // Reversal descriptions and indicative data are looked up by name ignoring
                    // case; a missing name gives an empty string, and no descriptions leaves all
                    // five unset.
                    if (singleUseCodeTransactionDetails.transactionDescriptions != null && singleUseCodeTransactionDetails.transactionDescriptions.Count > 0)
                    {
                        absRequest.reversalDescription = singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription", StringComparison.CurrentCultureIgnoreCase)) != null ? singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                        absRequest.reversalDescription2 = singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription2", StringComparison.CurrentCultureIgnoreCase)) != null ? singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription2", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                        absRequest.reversalDescription3 = singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription3", StringComparison.CurrentCultureIgnoreCase)) != null ? singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("voidDescription3", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                        absRequest.indicativeData1 = singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)) != null ? singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                        absRequest.indicativeData2 = singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)) != null ? singleUseCodeTransactionDetails.transactionDescriptions.FirstOrDefault(tc => tc.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                    }
                }
                else
                {
                    Guid uniqueId = Guid.NewGuid();
                    // Null ProjectNumber or SubProjectNumber attributes become empty strings; an
                    // empty attribute is sent as it is.
                    absRequest.projectNumber = applicationData.GetAttributeValueByCd("ProjectNumber") != null ? applicationData.GetAttributeValueByCd("ProjectNumber") : string.Empty;
                    absRequest.subprojectNumber = applicationData.GetAttributeValueByCd("SubProjectNumber") != null ? applicationData.GetAttributeValueByCd("SubProjectNumber") : string.Empty;
                    // Guid.ToString gives the 36-character hyphenated form, and its first 15
                    // characters become the reference, so 3f2504e0-4f89-11d3-9a0c-0305e82c3301
                    // yields 3f2504e0-4f89-1, two hyphens included.
                    absRequest.externalReferenceNumber = uniqueId.ToString().Substring(0, 15);
                }

                ParticipantRequest participantRequest = new ParticipantRequest();

                if (applicationData != null)
                {
                    participantRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    participantRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    absRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                }

                // Client and product numbers use the same attribute-first precedence as the other
                // builders, with the voided code's own parameters as the fallback.
                if (!string.IsNullOrEmpty(applicationData.GetAttributeValueByCd("SubClient")))
                {
                    participantRequest.clientNumber = applicationData.GetAttributeValueByCd("SubClient");
                }
                else if (singleUseCode != null && singleUseCode.parms != null && singleUseCode.parms.Count > 0)
                {
                    participantRequest.clientNumber = singleUseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("clientNumber", StringComparison.CurrentCultureIgnoreCase)) != null ? singleUseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("clientNumber", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                }

                if (!string.IsNullOrEmpty(applicationData.GetAttributeValueByCd("Product")))
                {
                    participantRequest.productNumber = applicationData.GetAttributeValueByCd("Product");
                }
                else if (singleUseCode != null && singleUseCode.parms != null && singleUseCode.parms.Count > 0)
                {
                    participantRequest.productNumber = singleUseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("productNumber", StringComparison.CurrentCultureIgnoreCase)) != null ? singleUseCode.parms.FirstOrDefault(sc => sc.parameterName.Equals("productNumber", StringComparison.CurrentCultureIgnoreCase)).parameterValue : string.Empty;
                }

                if (singleUseCode != null)
                {
                    // Without an associatedValue the reversal amount is the string 1; a set value
                    // is sent through decimal ToString in the current culture, so 5.00 is sent as
                    // 5.00.
                    absRequest.pointReversalAmount = singleUseCode.associatedValue.HasValue ? singleUseCode.associatedValue.ToString() : "1";
                    // The code's externalAccessToken identifies the ABS participant being
                    // reversed; validation requires the code, so on the void path this branch
                    // always runs.
                    participantRequest.participantNumber = singleUseCode.externalAccessToken;
                }

                absRequest.participantRequest = participantRequest;
            }
            catch (Exception)
            {
                throw;
            }

            return absRequest;
        }

        /// <summary>
        /// Validates the reverse account request.
        /// </summary>
        /// <param name="voidCodeSearchOptions">The void code search options.</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus ValidateReverseAccountRequest(VoidCodeSearchOptions voidCodeSearchOptions)
        {
            ServiceStatus ss = null;
            try
            {
                // Only the options object and its singleUseCode are required; transaction details
                // and application data are not checked here.
                if (voidCodeSearchOptions == null || voidCodeSearchOptions.singleUseCode == null)
                {
                    ss = PopulateStatus(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>(), true);
                    EventServiceHelper.MakeLogEntry("Void/Reverse Code - Missing VoidCodeSearchOptions", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, "Void/Reverse Code - Missing VoidCodeSearchOptions", Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
                else
                {
                    ss = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
            }
            catch
            {
                throw;
            }

            return ss;
        }

        /// <summary>
        /// Initializes for ABS reverse account.
        /// </summary>
        /// <param name="absRequest">The abs request.</param>
        /// <param name="serviceCallStatus">The service call status.</param>
        /// <returns>ReverseAccountResponse.</returns>
        private ReverseAccountResponse InitializeABSForReverseAccount(ReverseAccountRequest absRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServiceClient = null;
            ReverseAccountResponse absResponse = null;

            try
            {
                // Creates and records the ABS.doReverseAccount child event; this relies on
                // VoidCode having set marsEvent, which supplies the client name and parent.
                this.InitializeProviderEvent(marsEvent, "doReverseAccount");
                absWebServiceClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending ReverseAccountRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absRequest, Obvifen.MMS.Entities.Performance.Severity.Verbose);

                // Set provider start time
                providerEvent.StartDateTime = DateTime.Now;
                // The response is kept and logged only when the call returns normally; on any
                // fault or exception absResponse stays null.
                absResponse = absWebServiceClient.doReverseAccount(absRequest);
                UpdateProviderEvent(Mode.Success);
                EventServiceHelper.MakeLogEntry("Received ReverseAccountResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absResponse, Obvifen.MMS.Entities.Performance.Severity.Verbose);
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> serviceException)
            {
                // DetailedFailure is recorded for every kind of failure, faults and timeouts
                // alike, closing the provider event opened for this call.
                UpdateProviderEvent(Mode.DetailedFailure);
                string detailedExceptionMessage;
                serviceCallStatus = GetMarsStatusFromWebServiceException(serviceException.Detail, out detailedExceptionMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            catch (FaultException serviceException)
            {
                UpdateProviderEvent(Mode.DetailedFailure);
                String detailedExceptionMessage;
                WebServiceException webServiceException;
                Exception detailedException;
                if (TryBuildWebServiceExceptionObjectFromFaultException(serviceException, out webServiceException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out detailedExceptionMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
                else
                {
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
            }
            catch (TimeoutException ex)
            {
                UpdateProviderEvent(Mode.DetailedFailure);
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            catch (Exception ex)
            {
                UpdateProviderEvent(Mode.DetailedFailure);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            finally
            {
                // Closes or aborts the per-call client on success and failure alike.
                ABS_ClientHelper.CloseOrAbort(absWebServiceClient);
                absWebServiceClient = null;
            }

            return absResponse;
        }

        /// <summary>
        /// Initializes the reverse account response.
        /// </summary>
        /// <returns>VoidCodeSearchResult.</returns>
        private VoidCodeSearchResult InitializeReverseAccountResponse()
        {
            VoidCodeSearchResult voidCodeSearchResult = null;

            try
            {
                voidCodeSearchResult = new VoidCodeSearchResult();
            }
            catch
            {
                throw;
            }

            return voidCodeSearchResult;
        }
        #endregion Void Single Use Code

        /// <summary>
        /// Initializes and runs ABS activate code function
        /// </summary>
        /// <param name="absRequest">Request to activate code </param>
        /// <param name="serviceCallStatus">Status of a service call.</param>
        /// <returns>ABS activate code</returns>
        private IssueAccountConfirmationResponse InitializeABSForActivateCode(IssueAccountConfirmationRequest absRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServiceClient = null;
            IssueAccountConfirmationResponse absResponse = null;

            try
            {
                // ActivateCode is carried out by this ABS operation, recorded as the
                // ABS.doIssueAccountConfirmation provider event.
                this.InitializeProviderEvent(marsEvent, "doIssueAccountConfirmation");
                absWebServiceClient = new ABSWebServiceClient();
                EventServiceHelper.MakeLogEntry("Sending AccountConfirmationRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absRequest, Obvifen.MMS.Entities.Performance.Severity.Verbose);

                //Set provider start time
                providerEvent.StartDateTime = DateTime.Now;
                absResponse = absWebServiceClient.doIssueAccountConfirmation(absRequest);
                UpdateProviderEvent(Mode.Success);
                EventServiceHelper.MakeLogEntry("Received AccountConfirmationResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absResponse, Obvifen.MMS.Entities.Performance.Severity.Verbose);
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> serviceException)
            {
                this.UpdateProviderEvent(Mode.DetailedFailure);
                string detailedExceptionMessage;
                serviceCallStatus = this.GetMarsStatusFromWebServiceException(serviceException.Detail, out detailedExceptionMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            catch (FaultException serviceException)
            {
                this.UpdateProviderEvent(Mode.DetailedFailure);
                String detailedExceptionMessage;
                WebServiceException webServiceException;
                Exception detailedException;
                if (this.TryBuildWebServiceExceptionObjectFromFaultException(serviceException, out webServiceException, out detailedException))
                {
                    serviceCallStatus = this.GetMarsStatusFromWebServiceException(webServiceException, out detailedExceptionMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
                else
                {
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    // Unparseable fault details are logged as an exception against marsEvent, so
                    // they appear under the caller's event rather than the provider event.
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
                }
            }
            catch (TimeoutException ex)
            {
                this.UpdateProviderEvent(Mode.DetailedFailure);
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            catch (Exception ex)
            {
                this.UpdateProviderEvent(Mode.DetailedFailure);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Exception);
            }
            finally
            {
                ABS_ClientHelper.CloseOrAbort(absWebServiceClient);
                absWebServiceClient = null;
            }

            return absResponse;
        }

        /// <summary>
        /// Populates the status.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="populateDetailedMessage">if set to <c>true</c> [populate detailed message].</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            // Stays 0 when the first token is not an integer, which then becomes the StatusCode.
            int statusCode = 0;
            string detailMessage;
            ServiceStatus status = null;

            try
            {
                status = new ServiceStatus();
                status.DetailedMessage = new Collection<string>();
                // Callers must pass a string with at least three pipe-separated tokens, such as
                // 42|Call to {ExternalServiceCallName} failed|Failed, since token 2 is always read
                // and token 1 whenever detail is wanted.
                string[] meassageToken = errorMessage.Split(new[] { '|' });

                if (meassageToken.Length > 0)
                {
                    // int.TryParse reads the leading token, so 42|...|... gives StatusCode 42 and
                    // a non-numeric first token gives 0.
                    status.StatusCode = int.TryParse(meassageToken[0], out statusCode) ? statusCode : 0;

                    if (populateDetailedMessage)
                    {
                        // With parameters holding ExternalServiceCallName set to ABS, a detail
                        // token Call to {ExternalServiceCallName} failed first becomes Call to
                        // {ABS} failed and then Call to ABS failed.
                        detailMessage = meassageToken[1];
                        if (parameters != null)
                        {
                            foreach (var keyValuePair in parameters)
                            {
                                // string.Format with only {0} yields the key itself, so the bare
                                // key text is replaced and then all braces are removed; later keys
                                // still match by their bare names, and a placeholder with no
                                // supplied key keeps its name without braces.
                                detailMessage = detailMessage.Replace(string.Format("{0}", keyValuePair.Key), keyValuePair.Value);
                                detailMessage = detailMessage.Replace("{", string.Empty);
                                detailMessage = detailMessage.Replace("}", string.Empty);
                            }
                        }

                        // Exactly one detail entry is added here; callers that pass false add
                        // their own entries afterwards.
                        status.DetailedMessage.Add(detailMessage);
                    }

                    // Token 2 becomes the status message whether or not detail was requested.
                    status.StatusMessage = meassageToken[2];
                }
            }
            catch
            {
                throw;
            }

            return status;
        }

        /// <summary>
        /// Populates the status.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="populateDetailedMessage">if set to <c>true</c> [populate detailed message].</param>
        /// <param name="displayMessage">The display message.</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage, string displayMessage)
        {
            ServiceStatus status = null;

            try
            {
                // Builds the status first and then sets DisplayMessage to exactly the given value,
                // null included.
                status = this.PopulateStatus(errorMessage, parameters, populateDetailedMessage);
                status.DisplayMessage = displayMessage;
            }
            catch
            {
                throw;
            }

            return status;
        }

        /// <summary>
        /// Initializes the event.
        /// </summary>
        /// <param name="serviceCode">The service code.</param>
        /// <param name="clientName">Client Name</param>
        /// <param name="parentEvent">The parent event instance.</param>
        /// <returns>IEvent instance.</returns>
        private IEvent InitializeEvent(string serviceCode, string clientName, IEvent parentEvent)
        {
            IEvent createEvent = null;

            try
            {
                // Each provider call gets a new MMSEvent with a fresh EventID but the parent's
                // TransactionID, so its records join the caller's transaction.
                createEvent = new MMSEvent();
                createEvent.ParentEvent = parentEvent as MMSEvent;
                createEvent.EventID = Guid.NewGuid();
                createEvent.TransactionID = parentEvent.TransactionID;
                // The service code, such as ABS.doReverseAccount, is turned into a service ID by
                // EventServiceHelper.
                createEvent.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                createEvent.ClientName = clientName;
                createEvent.StartDateTime = DateTime.Now;
                // Starts in NormalStart; UpdateProviderEvent later overwrites the mode with
                // Success or DetailedFailure.
                createEvent.Mode = Mode.NormalStart;
            }
            catch
            {
                throw;
            }

            return createEvent;
        }

        /// <summary>
        /// Initializes the provider event.
        /// </summary>
        /// <param name="parentEvent">The parent event.</param>
        /// <param name="operationName">Name of the operation.</param>
        private void InitializeProviderEvent(IEvent parentEvent, string operationName)
        {
            try
            {
                string providerName = "ABS";
                // The service code is the provider name and operation joined by a dot, so
                // doIssueAccounts gives ABS.doIssueAccounts; the client name is read from
                // marsEvent, while parentEvent supplies the parent link and transaction ID.
                providerEvent = this.InitializeEvent(providerName + "." + operationName, this.marsEvent.ClientName, parentEvent);
                var mmsEvent = providerEvent as MMSEvent;
                // Records the event at its start, before the web call; UpdateProviderEvent records
                // the same event again at the end.
                EventServiceHelper.CreateEvent(mmsEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates the provider event.
        /// </summary>
        /// <param name="mode">The mode.</param>
        private void UpdateProviderEvent(Mode mode)
        {
            try
            {
                // Sets the end time and final mode on the current provider event and passes it to
                // CreateEvent a second time as the closing record.
                this.providerEvent.EndDateTime = DateTime.Now;
                this.providerEvent.Mode = mode;

                var mmsEvent = this.providerEvent as MMSEvent;
                EventServiceHelper.CreateEvent(mmsEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the MARS status from an ABS WebserviceException.
        /// </summary>
        /// <param name="faultException">The fault exception.</param>
        /// <param name="detailedExceptionMessage">The detailed exception message.</param>
        /// <returns>
        /// ServiceStatus.
        /// </returns>
        private ServiceStatus GetMarsStatusFromWebServiceException(WebServiceException faultException, out string detailedExceptionMessage)
        {
            ServiceStatus ss = null;
            string displayMessage = null;
            detailedExceptionMessage = string.Empty;
            try
            {
                // publicMessage becomes the display message of every mapped status, and
                // exceptionMessage is handed back for logging.
                displayMessage = faultException.publicMessage;
                detailedExceptionMessage = faultException.exceptionMessage;

                // exceptionType is matched by ordinary case-sensitive string comparison:
                // RequestFormatException maps to INVALID_REQUEST, the three request or transport
                // names map to PROCESS_FAILURE, ServerException maps to SUBSYTEM_EXCEPTION, and
                // any other name maps to UNKNOWN_ERROR.
                switch (faultException.exceptionType)
                {
                    case "RequestFormatException":
                        ss = PopulateStatus(ErrorFields.INVALID_REQUEST, null, true, displayMessage);
                        break;

                    case "RequestValidationException":
                    case "InvalidTransportSchemeException":
                    case "InvalidMethodException":
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("ExternalServiceCallName", "ABS");
                        parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                        parameters.Add("ErrorDescription", "ProcessingError");
                        ss = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true, displayMessage);
                        break;

                    case "ServerException":
                        ss = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, displayMessage);
                        break;

                    default:
                        // The template detail is suppressed and replaced by the ABS
                        // exceptionMessage, so an unrecognised exception type still carries the
                        // provider's own explanation.
                        ss = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false, displayMessage);
                        ss.DetailedMessage.Add(detailedExceptionMessage);
                        break;
                }
            }
            catch
            {
                throw;
            }

            return ss;
        }

        /// <summary>
        /// Tries the builds an ABS WebServiceException object from a FaultException.
        /// </summary>
        /// <param name="faultException">The fault exception.</param>
        /// <param name="webServiceException">The web service exception.</param>
        /// <param name="detailedException">The detailed exception.</param>
        /// <returns>
        /// True if the exception object could be built. Otherwise, false.
        /// </returns>
        private bool TryBuildWebServiceExceptionObjectFromFaultException(FaultException faultException, out WebServiceException webServiceException, out Exception detailedException)
        {
            detailedException = null;
            webServiceException = null;
            try
            {
                // Reads the raw fault detail as XML text; an absent or malformed detail throws
                // here and is returned through detailedException with false.
                string detailStr = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();
                string detailXml;
                XmlDocument beforeRoot = new XmlDocument();
                // A null XmlResolver keeps LoadXml from fetching external DTDs or entities
                // referenced by the fault detail.
                beforeRoot.XmlResolver = null;
                beforeRoot.LoadXml(detailStr);

                XmlDocument completeRooted = new XmlDocument();
                completeRooted.XmlResolver = null;
                // The detail's child elements are moved under a new root named
                // WebServiceException, replacing whatever root element the fault carried, so the
                // serializer reads the same children whatever the original wrapper was called.
                XmlElement elem = completeRooted.CreateElement("WebServiceException");
                completeRooted.AppendChild(elem);
                elem.InnerXml = beforeRoot.DocumentElement.InnerXml;
                detailXml = completeRooted.OuterXml;

                // A new XmlSerializer is built on each call, and any deserialization error is
                // caught below and reported through detailedException.
                var serializer = new XmlSerializer(typeof(WebServiceException));
                webServiceException = (WebServiceException)serializer.Deserialize(new StringReader(detailXml));
            }
            catch (Exception ex)
            {
                // webServiceException stays null on failure, and the caller falls back to a
                // SUBSYTEM_EXCEPTION status.
                detailedException = ex;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the MARS status from ABS response.
        /// </summary>
        /// <param name="issueAccountFailureResponse">The issue account confirmation failure.</param>
        /// <param name="publicMessage">The public message.</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(IssueAccountConfirmationFailure issueAccountFailureResponse, string publicMessage)
        {
            ServiceStatus ss = null;
            try
            {
                if (issueAccountFailureResponse != null)
                {
                    // participantNumberError is tested only for activation and there is no project
                    // or subproject test, so the order is participant-level errors, reference
                    // number, merchant number, preexisting transaction, validation, then unknown.
                    if (issueAccountFailureResponse.clientNumberError || issueAccountFailureResponse.productNumberError || issueAccountFailureResponse.participantNumberError)
                    {
                        ss = PopulateStatus(ErrorFields.SINGLE_USE_CODE_ERROR, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (issueAccountFailureResponse.externalReferenceNumberError)
                    {
                        ss = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (issueAccountFailureResponse.externalMerchantNumberError)
                    {
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("ExternalServiceCallName", "ABS");
                        parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                        parameters.Add("ErrorDescription", "ProcessingError");
                        ss = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (issueAccountFailureResponse.preexistingTransactionError)
                    {
                        // FAILOVER_SUCCESS makes ProcessActivateCodeResponse return the
                        // preexisting account number and serial number.
                        ss = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    if (issueAccountFailureResponse.validationError)
                    {
                        ss = PopulateStatus(ErrorFields.DATA_VALIDATION_ERROR, null, false);
                        if (issueAccountFailureResponse.validationErrorType != null && issueAccountFailureResponse.validationErrorType.Length > 0)
                        {
                            StringBuilder stringBuilder = new StringBuilder();

                            foreach (ValidationErrorType error in issueAccountFailureResponse.validationErrorType)
                            {
                                stringBuilder.Append(error.errorTypeMessage);
                                stringBuilder.Append("; ");
                            }

                            ss.DetailedMessage.Add(stringBuilder.ToString());
                        }

                        ss.DisplayMessage = publicMessage;
                        return ss;
                    }

                    // Reached only when none of the flags above matched, so ss is still null here.
                    if (ss == null)
                    {
                        ss = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        ss.DisplayMessage = publicMessage;
                        ss.DetailedMessage.Add(issueAccountFailureResponse.failureMessage);
                    }
                }
            }
            catch
            {
                throw;
            }

            return ss;
        }

        /// <summary>
        /// Gets the status code from error message.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>Status code.</returns>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            // Returns 0 for a null, empty or whitespace message and for a non-numeric first token,
            // because long.TryParse sets its out value to 0 on failure; 42|text|status gives 42.
            // Status checks compare against this number only, so ErrorFields strings sharing a
            // prefix compare equal.
            long statusCode = 0;

            try
            {
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    string[] meassageToken = errorMessage.Split(new[] { '|' });
                    if (meassageToken.Length > 0)
                    {
                        long.TryParse(meassageToken[0], out statusCode);
                    }
                }
            }
            catch
            {
                throw;
            }

            return statusCode;
        }

        #region Deconstructor and Dispose Methods

        /// <summary>
        /// Finalizes an instance of the <see cref="ABSSingleUseCodeService" /> class.
        /// </summary>
        ~ABSSingleUseCodeService()
        {
            // Runs only if Dispose was not called, because Dispose suppresses finalization; false
            // tells the shared method not to touch managed state.
            this.Dispose(false);
        }

        /// <summary>
        /// Free any resources occupied by this instance.
        /// </summary>
        public void Dispose()
        {
            // Sets the disposed flag only; no fields are released here, since each ABS client is
            // closed within the call that created it.
            this.Dispose(true);
            // Stops the finalizer from running for an instance that has already been disposed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposeManagedResources">
        /// Set to <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            // The flag makes repeated calls do nothing further; no other method in this class
            // reads it, so a disposed instance still accepts calls.
            if (!this.disposed)
            {
                this.disposed = true;
            }
        }

        #endregion Deconstructor and Dispose Methods
    }
}
