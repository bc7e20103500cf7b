/*
 * Sends participant configure requests to a remote service through
 * ABSWebServiceClient.doChangeParticipant and turns the outcome into ServiceStatus results. Each
 * public method unwraps an ImplementationDataObject, casts MethodData to the type its private
 * overload expects, and turns any exception into a PROCESS_FAILURE status. Only the configure path
 * makes a remote call: it validates, builds a ChangeParticipantRequest, sends it, then maps
 * success, failure flags or SOAP faults to statuses; the other lookups answer NOT_IMPLEMENTED.
 * Statuses come from '|'-separated ErrorFields strings parsed by PopulateStatus and
 * GetStatusCodeFromErrorMessage. Each private operation first overwrites the shared marsEvent, and
 * the provider event for the remote call is later derived from it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Xml;
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Performance;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using MarsFramework;
using Obvifen.MMS.Entities.Core;

namespace ABS
{
    /// <summary>
    /// As a MarshalByRefObject, an instance can be called across application-domain boundaries
    /// through a proxy. The two event fields below are instance state, so each call on the same
    /// object overwrites what the previous call left there.
    /// </summary>
    [Serializable]
    public class ABSParticipantService : MarshalByRefObject, IParticipantImpl, IImpl, IDisposable
    {
        /// <summary>
        /// marsEvent is the caller's event for the current request: each private operation assigns
        /// it first, and the public catch blocks log errors against it. providerEvent is the child
        /// event that times the remote call: InitializeProviderEvent creates it and
        /// UpdateProviderEvent stamps its end time and mode.
        /// </summary>
        Obvifen.MMS.Entities.Performance.Interfaces.IEvent marsEvent, providerEvent;
        #region implementation
        /// <summary>
        /// MethodData is cast with 'as', so a value of another type arrives as null and the private
        /// overload fails on its first member access. That exception, like any other, lands in the
        /// catch below and comes back as a PROCESS_FAILURE status instead of propagating to the
        /// caller.
        /// </summary>
        public ConfigureParticipantSearchResult ConfigureParticipant(ImplementationDataObject data)
        {
            ConfigureParticipantSearchResult configParticipantResponse = null;

            try
            {
                configParticipantResponse = ConfigureParticipant(data.MethodData as ConfigureParticipantSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                // When the call in the try throws, the assignment never completes, so a new result
                // object is needed here to carry the failure status.
                if (configParticipantResponse == null)
                {
                    configParticipantResponse = new ConfigureParticipantSearchResult();
                }

                // PopulateStatus replaces the text of each key in the detailed-message template
                // with its value, so these three entries fill the service name, the numeric code
                // of PROCESS_FAILURE and a description into that template.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                configParticipantResponse.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                // Logged against the shared marsEvent, which holds the event set by the most
                // recent private operation.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }

            return configParticipantResponse;
        }

        /// <summary>
        /// Unlike the other entry points, this one has no try/catch, so the NotSupportedException
        /// reaches the caller instead of becoming a status.
        /// </summary>
        public ParticipantConfigurationVerboseSearchResult ParticipantConfigurationVerbose(ImplementationDataObject data)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Wrapped the same way as ConfigureParticipant: MethodData is expected to be a string
        /// token, and any exception becomes a PROCESS_FAILURE status logged against marsEvent.
        /// </summary>
        public ParticipantConfigurationSearchResult ParticipantConfiguration(ImplementationDataObject data)
        {
            ParticipantConfigurationSearchResult participantConfiguration = null;

            try
            {
                // A MethodData that is not a string reaches the overload as null; that overload
                // ignores the token, so the call still succeeds.
                participantConfiguration = ParticipantConfiguration(data.MethodData as string, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (participantConfiguration == null)
                {
                    participantConfiguration = new ParticipantConfigurationSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                participantConfiguration.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }

            return participantConfiguration;
        }

        public ParticipantDemographicsSearchResult ParticipantDemographics(ImplementationDataObject data)
        {
            ParticipantDemographicsSearchResult participantDemographics = null;

            try
            {
                // MethodData is expected to be a string; like the configuration lookup, the
                // overload does not read it.
                participantDemographics = ParticipantDemographics(data.MethodData as string, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (participantDemographics == null)
                {
                    participantDemographics = new ParticipantDemographicsSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                participantDemographics.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }

            return participantDemographics;
        }

        public ParticipantTokenSearchResult ParticipantToken(ImplementationDataObject data)
        {
            ParticipantTokenSearchResult participantToken = null;

            try
            {
                // MethodData is expected to be a Collection<NameValueParameter>; any other type
                // arrives as null, and the overload does not read it.
                participantToken = ParticipantToken(data.MethodData as Collection<NameValueParameter>, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (participantToken == null)
                {
                    participantToken = new ParticipantTokenSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                participantToken.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }

            return participantToken;
        }
        #endregion

        #region private methods

        /// <summary>
        /// This method is used to configure participant.
        /// </summary>
        /// <param name="searchOptions">Configure participant search options.</param>
        /// <param name="appData">Application data provider.</param>
        /// <param name="iEvent">Event instance.</param>
        /// <returns>Configure participant search result.</returns>
        private ConfigureParticipantSearchResult ConfigureParticipant(ConfigureParticipantSearchOptions searchOptions, ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            // The result starts as null and is replaced by InitializeConfigureParticipantResponse;
            // the public wrapper creates its own result if this method throws.
            ConfigureParticipantSearchResult configureParticipantResponse = null;
            ChangeParticipantRequest absRequest = null;

            try
            {
                // This must come first: InitializeProviderEvent, reached later through the remote
                // call, takes both its parent event and its client name from marsEvent.
                marsEvent = iEvent;
                configureParticipantResponse = InitializeConfigureParticipantResponse();
                // The validation result decides between sending the request and returning the
                // validation status unchanged. Success is recognized by comparing numeric codes:
                // StatusCode was parsed from the first '|' segment by PopulateStatus, and
                // GetStatusCodeFromErrorMessage parses the same segment of the SUCCESS string.
                ServiceStatus status = ValidateChangeParticipantRequest(searchOptions.participantIdentity, searchOptions.participantDemographics, searchOptions.clientBillingDetails, appData, searchOptions.participantConfigurations, searchOptions.configureParticipantDescriptions);
                if (status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    absRequest = BuildChangeParticipantRequest(searchOptions.participantIdentity, searchOptions.participantDemographics, searchOptions.clientBillingDetails, appData, searchOptions.participantConfigurations, searchOptions.configureParticipantDescriptions);
                    // The result is passed by ref, but the method only sets members on the object
                    // it receives, so the caller keeps the same instance.
                    ProcessChangeParticipantResponse(absRequest, ref configureParticipantResponse);
                }
                else
                {
                    configureParticipantResponse.status = status;
                }
            }
            catch
            {
                throw;
            }

            return configureParticipantResponse;
        }

        /// <summary>
        /// This method is used to get participant configurations.
        /// </summary>
        /// <param name="participantConfigurationToken">Acccount number.</param>
        /// <param name="appData">Application data provider.</param>
        /// <param name="iEvent">Event instance.</param>
        /// <returns>Participant configuration search result.</returns>
        private ParticipantConfigurationSearchResult ParticipantConfiguration(string participantConfigurationToken, ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            ParticipantConfigurationSearchResult participantConfigurationResponse = null;

            try
            {
                marsEvent = iEvent;
                participantConfigurationResponse = new ParticipantConfigurationSearchResult();
                // No remote call is made. The result carries the NOT_IMPLEMENTED status with its
                // detailed-message template left as is, because the parameters are null, and it is
                // logged at Information severity.
                participantConfigurationResponse.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("ParticipantConfigurationResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, participantConfigurationResponse, Obvifen.MMS.Entities.Performance.Severity.Information);
            }
            catch
            {
                throw;
            }

            return participantConfigurationResponse;
        }

        /// <summary>
        /// This method is used to get participant demographics.
        /// </summary>
        /// <param name="participantToken">Participant number.</param>
        /// <param name="appData">Application data provider.</param>
        /// <param name="iEvent">Event instance.</param>
        /// <returns>Participant demographics search result.</returns>
        private ParticipantDemographicsSearchResult ParticipantDemographics(string participantToken, ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            ParticipantDemographicsSearchResult participantDemographicsResponse = null;

            try
            {
                marsEvent = iEvent;
                participantDemographicsResponse = new ParticipantDemographicsSearchResult();
                // Same behavior as the configuration lookup: a NOT_IMPLEMENTED status is logged
                // and returned without contacting the remote service.
                participantDemographicsResponse.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("ParticipantDemographicsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, participantDemographicsResponse, Obvifen.MMS.Entities.Performance.Severity.Information);
            }
            catch
            {
                throw;
            }
            return participantDemographicsResponse;
        }

        /// <summary>
        /// This method is used to process participant token request.
        /// </summary>
        /// <param name="participantParameters">Participant firstname, last name, email, city, state, postal code, home phone.</param>
        /// <param name="appData">Application data provider.</param>
        /// <param name="iEvent">Event instance.</param>
        /// <returns>Participant token search result.</returns>
        private ParticipantTokenSearchResult ParticipantToken(Collection<NameValueParameter> participantParameters, ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            ParticipantTokenSearchResult participantTokenResponse = null;
            try
            {
                marsEvent = iEvent;
                participantTokenResponse = new ParticipantTokenSearchResult();
                // The name/value parameters are not read; the result always carries
                // NOT_IMPLEMENTED and is logged at Information severity.
                participantTokenResponse.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("ParticipantTokenResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, participantTokenResponse, Obvifen.MMS.Entities.Performance.Severity.Information);
            }
            catch
            {
                throw;
            }
            return participantTokenResponse;
        }

        /// <summary>
        /// This method is used to process change participant request.
        /// </summary>
        /// <param name="absRequest">ABS service request data.</param>
        /// <param name="configParticipantResponse">Participant configuration response.</param>
        void ProcessChangeParticipantResponse(ChangeParticipantRequest absRequest, ref ConfigureParticipantSearchResult configParticipantResponse)
        {
            ChangeParticipantResponse absResponse = null;
            ServiceStatus serviceCallStatus;

            // Created before the call so that participantIdentity is non-null on every return
            // path, including fault paths where no account number gets filled in.
            configParticipantResponse.participantIdentity = new ParticipantIdentity();

            try
            { 
                // InitializeABSForChangeParticipant does not let remote failures escape. It
                // returns null and reports the problem through serviceCallStatus, which is why the
                // status is checked before the response is read.
                absResponse = InitializeABSForChangeParticipant(absRequest, out serviceCallStatus);
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    #region WebServiceResponse
                    // When the response is null, or reports neither success nor a failure object,
                    // no branch here sets status, so it stays as
                    // InitializeConfigureParticipantResponse left it.
                    if (absResponse != null)
                    {
                        // A response flagged as successful takes this branch even if it also
                        // carries a failure object; the account number comes from the response's
                        // accountNumber.
                        if (absResponse.changeParticipantSuccess == true)
                        {
                            configParticipantResponse.participantIdentity.accountIdentifier = absResponse.accountNumber;
                            configParticipantResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absResponse.changeParticipantFailure != null)
                        {
                            configParticipantResponse.status = GetMarsStatusFromABSResponse(absResponse.changeParticipantFailure, absResponse.publicMessage);
                            // GetMarsStatusFromABSResponse maps a preexistingTransactionError to
                            // FAILOVER_SUCCESS. In that case the account recorded for the earlier
                            // transaction is returned as the identifier instead of leaving it
                            // empty.
                            if (configParticipantResponse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                            {
                                configParticipantResponse.participantIdentity.accountIdentifier = absResponse.changeParticipantFailure.preexistingAccountNumber;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // The call-level status from a fault, timeout or other exception is returned
                    // unchanged.
                    configParticipantResponse.status = serviceCallStatus;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method is used to build ABS change participant request.
        /// </summary>
        /// <param name="participantIdentity">Participant identity.</param>
        /// <param name="participantDemographics">Participant demographic details.</param>
        /// <param name="clientTransactionDetails">Client transaction details.</param>
        /// <param name="applicationData">Application data provider.</param>
        /// <param name="participantConfigurations">Participant configurations.</param>
        /// <param name="ConfigureParticipantDescriptions">Configure participant description.</param>
        /// <returns>ABS request data.</returns>
        private ChangeParticipantRequest BuildChangeParticipantRequest(ParticipantIdentity participantIdentity, ParticipantDemographics participantDemographics, ClientTransactionDetails clientTransactionDetails, ApplicationData applicationData, ParticipantConfigurations participantConfigurations, Collection<NameValueParameter> ConfigureParticipantDescriptions)
        {
            ChangeParticipantRequest absRequest = null;
            try
            {
                #region BuildABSRequest
                // The request is built top-down. Each source argument is optional, and a null one
                // leaves its part of the request unset rather than failing.
                absRequest = new ChangeParticipantRequest();
                absRequest.participantRequest = new ParticipantRequest();

                #region participantRequest
                if (participantIdentity != null)
                {
                    if (participantIdentity.accountParms != null && participantIdentity.accountParms.Count > 0)
                    {
                        // Names match case-insensitively under the current culture, so
                        // 'participantnumber' matches 'ParticipantNumber', and with duplicate
                        // names the first entry wins. Each entry's parmName must be non-null
                        // because Equals is called on it.
                        if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("ParticipantNumber", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            absRequest.participantRequest.participantNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("ParticipantNumber", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                        }
                        // SubClient fills clientNumber and Product fills productNumber; entries
                        // with any other name are ignored.
                        if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("SubClient", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            absRequest.participantRequest.clientNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("SubClient", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                        }
                        if (participantIdentity.accountParms.Any(ap => ap.parmName.Equals("Product", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            absRequest.participantRequest.productNumber = participantIdentity.accountParms.FirstOrDefault(ap => ap.parmName.Equals("Product", StringComparison.CurrentCultureIgnoreCase)).parmValue;
                        }
                    }
                }
                if (applicationData != null)
                {
                    // These three values come from application-level attributes looked up by code,
                    // not from the caller's request.
                    absRequest.participantRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    absRequest.participantRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                    absRequest.externalMerchantNumber = applicationData.GetAttributeValueByCd("ExternalMerchantNumber");
                }
                #endregion

                #region ClientTransactionDetails
                // Each transaction field is copied only when it is non-null, so an empty string is
                // still passed through.
                if (clientTransactionDetails != null)
                {
                    if (clientTransactionDetails.projectNumber != null)
                    {
                        absRequest.projectNumber = clientTransactionDetails.projectNumber;
                    }
                    if (clientTransactionDetails.subProjectNumber != null)
                    {
                        absRequest.subprojectNumber = clientTransactionDetails.subProjectNumber;
                    }
                    if (clientTransactionDetails.clientTransactionID != null)
                    {
                        absRequest.externalReferenceNumber = clientTransactionDetails.clientTransactionID;
                    }
                }
                #endregion

                #region ParticipantDemographics
                // participantAccount is created only here. Without demographics the request has no
                // account, and the username, password, configuration flags and indicative data
                // below are skipped as well, because they are all nested in this block.
                if (participantDemographics != null)
                {
                    absRequest.participantAccount = new ParticipantAccount();
                    absRequest.participantAccount.demographics = new Demographics();
                    if (participantDemographics.emailAddress != null)
                    {
                        absRequest.participantAccount.demographics.emailAddress = participantDemographics.emailAddress;
                    }

                    #region statementAddress
                    // Only the first address is mapped, and any later addresses are ignored. The
                    // unit value is also copied only inside this branch, so it is dropped when no
                    // address is supplied.
                    if (participantDemographics.addresses != null && participantDemographics.addresses.Count > 0)
                    {
                        absRequest.participantAccount.demographics.statementAddress = new StatementAddress();
                        if (!string.IsNullOrEmpty(participantDemographics.unit))
                        {
                            absRequest.participantAccount.demographics.unit = participantDemographics.unit;
                        }
                        if (participantDemographics.addresses[0].addressLine1 != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.addressLine1 = participantDemographics.addresses[0].addressLine1;
                        }
                        if (participantDemographics.addresses[0].addressLine2 != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.addressLine2 = participantDemographics.addresses[0].addressLine2;
                        }
                        if (participantDemographics.addresses[0].addressLine3 != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.addressLine3 = participantDemographics.addresses[0].addressLine3;
                        }
                        if (participantDemographics.addresses[0].addressLine4 != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.addressLine4 = participantDemographics.addresses[0].addressLine4;
                        }
                        if (participantDemographics.addresses[0].addressLine5 != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.addressLine5 = participantDemographics.addresses[0].addressLine5;
                        }
                        if (participantDemographics.addresses[0].addressLine6 != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.addressLine6 = participantDemographics.addresses[0].addressLine6;
                        }
                        if (participantDemographics.addresses[0].city != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.city = participantDemographics.addresses[0].city;
                        }
                        if (participantDemographics.addresses[0].stateProvince != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.stateProvince = participantDemographics.addresses[0].stateProvince;
                        }
                        if (participantDemographics.addresses[0].postalCode != null)
                        {
                            absRequest.participantAccount.demographics.statementAddress.postalCode = participantDemographics.addresses[0].postalCode;
                        }
                        if (participantDemographics.addresses[0].countryCode != null)
                        {
                            // The source field countryCode is written to the request's country
                            // field.
                            absRequest.participantAccount.demographics.statementAddress.country = participantDemographics.addresses[0].countryCode;
                        }
                    }
                    // statementAddress is still null only when no address was supplied. In that
                    // case an address with every field set to an empty string is sent instead of
                    // none.
                    if (absRequest.participantAccount.demographics.statementAddress == null)
                    {
                        absRequest.participantAccount.demographics.statementAddress = new StatementAddress() { addressLine1 = string.Empty, addressLine2 = string.Empty, addressLine3 = string.Empty, addressLine4 = string.Empty, addressLine5 = string.Empty, addressLine6 = string.Empty, city = string.Empty, country = string.Empty, postalCode = string.Empty, stateProvince = string.Empty };
                    }
                    #endregion

                    #region contactNumbers
                    // For each of Home, Fax and Business, the first number of that type is used.
                    // Numbers of any other type are not sent.
                    if (participantDemographics.contactNumbers != null && participantDemographics.contactNumbers.Count() > 0)
                    {
                        if (participantDemographics.contactNumbers.Any(cn => cn.phoneType.Equals(PhoneType.Home)))
                        {
                            absRequest.participantAccount.demographics.homePhone = participantDemographics.contactNumbers.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Home)).phoneNumber;
                        }
                        if (participantDemographics.contactNumbers.Any(cn => cn.phoneType.Equals(PhoneType.Fax)))
                        {
                            absRequest.participantAccount.demographics.faxPhone = participantDemographics.contactNumbers.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Fax)).phoneNumber;
                        }
                        if (participantDemographics.contactNumbers.Any(cn => cn.phoneType.Equals(PhoneType.Business)))
                        {
                            absRequest.participantAccount.demographics.businessPhone = participantDemographics.contactNumbers.FirstOrDefault(cn => cn.phoneType.Equals(PhoneType.Business)).phoneNumber;
                        }
                    }
                    #endregion


                    #region contactName
                    // title is written to the request's prefix; the other name parts keep matching
                    // field names. A null contactName leaves every name field unset.
                    if (participantDemographics.contactName != null)
                    {
                        if (participantDemographics.contactName.lastName != null)
                        {
                            absRequest.participantAccount.demographics.lastName = participantDemographics.contactName.lastName;
                        }
                        if (participantDemographics.contactName.firstName != null)
                        {
                            absRequest.participantAccount.demographics.firstName = participantDemographics.contactName.firstName;
                        }
                        if (participantDemographics.contactName.middleInitial != null)
                        {
                            absRequest.participantAccount.demographics.middleInitial = participantDemographics.contactName.middleInitial;
                        }
                        if (participantDemographics.contactName.title != null)
                        {
                            absRequest.participantAccount.demographics.prefix = participantDemographics.contactName.title;
                        }
                        if (participantDemographics.contactName.suffix != null)
                        {
                            absRequest.participantAccount.demographics.suffix = participantDemographics.contactName.suffix;
                        }
                    }
                    #endregion


                    #region partipantIdentity
                    // accountIdentifier and accountPassword are sent as username and password.
                    // InitializeABSForChangeParticipant blanks the password only while the request
                    // is being logged.
                    if (participantIdentity != null)
                    {
                        absRequest.participantAccount.demographics.username = participantIdentity.accountIdentifier;
                        absRequest.participantAccount.demographics.password = participantIdentity.accountPassword;
                    }
                    #endregion


                    #region participantConfigurations
                    if (participantConfigurations != null)
                    {
                        if (participantConfigurations.accountName != null)
                        {
                            // accountName is copied only when non-null; an empty string is still
                            // sent.
                            absRequest.participantAccount.accountName = participantConfigurations.accountName;
                        }
                        if (participantConfigurations.participantMiscConfigurations != null && participantConfigurations.participantMiscConfigurations.Count > 0)
                        {
                            // EmbossLine follows the same case-insensitive, first-match rule as
                            // the account parameters. Each entry's parameterName must be non-null.
                            if (participantConfigurations.participantMiscConfigurations.Any(config => config.parameterName.Equals("EmbossLine", StringComparison.CurrentCultureIgnoreCase)))
                            {
                                absRequest.participantAccount.embossLine = participantConfigurations.participantMiscConfigurations.FirstOrDefault(config => config.parameterName.Equals("EmbossLine", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                            }
                        }
                        // Each nullable flag maps its three states (true, false, null) to one of
                        // three single-letter codes. For example, issuanceStatus true gives 'A',
                        // false gives 'I' and null gives 'N'. Null needs its own branch because a
                        // null bool? compares unequal to both true and false.
                        if (participantConfigurations.issuanceStatus == true)
                        {
                            absRequest.participantAccount.issuanceStatus = "A";
                        }
                        else if (participantConfigurations.issuanceStatus == false)
                        {
                            absRequest.participantAccount.issuanceStatus = "I";
                        }
                        else if (participantConfigurations.issuanceStatus == null)
                        {
                            absRequest.participantAccount.issuanceStatus = "N";
                        }

                        // For allowRedemption, true gives 'U', false gives 'S' and null gives 'N'.
                        if (participantConfigurations.allowRedemption == true)
                        {
                            absRequest.participantAccount.redemptionStatus = "U";
                        }
                        else if (participantConfigurations.allowRedemption == false)
                        {
                            absRequest.participantAccount.redemptionStatus = "S";
                        }
                        else if (participantConfigurations.allowRedemption == null)
                        {
                            absRequest.participantAccount.redemptionStatus = "N";
                        }


                        // For accountCanceled, true gives 'C', false gives 'U' and null gives 'N'.
                        // The same letter means different things in different fields, so each code
                        // must be read together with its field.
                        if (participantConfigurations.accountCanceled == true)
                        {
                            absRequest.participantAccount.accountCanceledStatus = "C";
                        }
                        else if (participantConfigurations.accountCanceled == false)
                        {
                            absRequest.participantAccount.accountCanceledStatus = "U";
                        }
                        else if (participantConfigurations.accountCanceled == null)
                        {
                            absRequest.participantAccount.accountCanceledStatus = "N";
                        }
                    }
                    #endregion


                    // Only parameters named indicativeData1 and indicativeData2 are copied,
                    // matched case-insensitively with the first match winning; they go on the
                    // request itself, not on the account.
                    if (ConfigureParticipantDescriptions != null && ConfigureParticipantDescriptions.Count > 0)
                    {
                        if (ConfigureParticipantDescriptions.Any(cd => cd.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            absRequest.indicativeData1 = ConfigureParticipantDescriptions.FirstOrDefault(cd => cd.parameterName.Equals("indicativeData1", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        }
                        if (ConfigureParticipantDescriptions.Any(cd => cd.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            absRequest.indicativeData2 = ConfigureParticipantDescriptions.FirstOrDefault(cd => cd.parameterName.Equals("indicativeData2", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                        }
                    }
                }
                #endregion
                #endregion
            }
            catch
            {
                throw;
            }
            return absRequest;
        }

        /// <summary>
        /// This method is used to validate change participant request.
        /// </summary>
        /// <param name="participantIdentity">Participant identity.</param>
        /// <param name="participantDemographics">Participant demographic details.</param>
        /// <param name="clientTransactionDetails">Client transaction details.</param>
        /// <param name="applicationData">Application data provider.</param>
        /// <param name="participantConfigurations">Participant configurations.</param>
        /// <param name="ConfigureParticipantDescriptions">Configure participant description.</param>
        /// <returns>Validation status.</returns>
        private ServiceStatus ValidateChangeParticipantRequest(ParticipantIdentity participantIdentity, ParticipantDemographics participantDemographics, ClientTransactionDetails clientTransactionDetails, ApplicationData applicationData, ParticipantConfigurations participantConfigurations, Collection<NameValueParameter> ConfigureParticipantDescriptions)
        {
            ServiceStatus status = null;
            try
            {
                // As written, this returns the SUCCESS status for any arguments, so
                // ConfigureParticipant always goes on to build and send the request.
                status = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch 
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method is used to populate status object based on MARS error codes.
        /// </summary>
        /// <param name="errorMessage">MARS Error message.</param>
        /// <param name="parameters">Parameter values bank.</param>
        /// <param name="populateDetailedMessage">Specifies whether to populate detailed message.</param>
        /// <returns>Service status.</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            // statusCode stays 0 when the first segment is not a number, and that 0 becomes the
            // StatusCode.
            int statusCode = 0;
            string detailedMessage;
            ServiceStatus status = null;

            try
            {
                status = new ServiceStatus();
                status.DetailedMessage = new Collection<string>();
                // errorMessage must be non-null and contain at least three '|'-separated parts:
                // the code, the detailed-message template and the status message. With fewer
                // parts, the index reads below throw.
                string[] statusMessageParams = errorMessage.Split(new char[] { '|' });
                if (statusMessageParams.Length > 0)
                {
                    // For example, '12|text|msg' gives StatusCode 12, and 'x|text|msg' gives 0.
                    status.StatusCode = int.TryParse(statusMessageParams[0], out statusCode) ? statusCode : 0;
                    if (populateDetailedMessage)
                    {
                        // The template is taken even when parameters is null; only the
                        // substitution is skipped, so any braces in it stay.
                        detailedMessage = statusMessageParams[1];
                        if (parameters != null)
                        {
                            // Keys are matched as plain text without braces, so stripping braces
                            // inside the loop does not stop later keys from matching. For example,
                            // 'Call {ExternalServiceCallName} failed' with ExternalServiceCallName
                            // = ABS becomes 'Call ABS failed'. An empty dictionary runs no pass
                            // and leaves braces in place.
                            foreach (KeyValuePair<string, string> dictionaryEntry in parameters)
                            {
                                detailedMessage = detailedMessage.Replace(string.Format("{0}", dictionaryEntry.Key), dictionaryEntry.Value);
                                detailedMessage = detailedMessage.Replace("{", "");
                                detailedMessage = detailedMessage.Replace("}", "");
                            }
                        }
                        // With populateDetailedMessage false, DetailedMessage stays an empty
                        // collection, and callers such as the unknown-error branches add their own
                        // text.
                        status.DetailedMessage.Add(detailedMessage);
                    }
                    // The third part becomes StatusMessage whatever the value of
                    // populateDetailedMessage.
                    status.StatusMessage = statusMessageParams[2];
                }
            }
            catch
            {
                throw;
            }

            return status;
        }

        /// <summary>
        /// This method is used to populate status object based on MARS error codes.
        /// </summary>
        /// <param name="errorMessage">MARS Error message.</param>
        /// <param name="parameters">Parameter values bank.</param>
        /// <param name="populateDetailedMessage">Specifies whether to populate detailed message.</param>
        /// <param name="displayMessage">Error message which is to be displayed to user.</param>
        /// <returns>Service status.</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage, string displayMessage)
        {
            ServiceStatus status = null;
            try
            {
                // Parses the status exactly like the three-argument overload, then sets
                // DisplayMessage; a null displayMessage leaves it null.
                status = PopulateStatus(errorMessage, parameters, populateDetailedMessage);
                status.DisplayMessage = displayMessage;
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method is used to initialize configure participant reponse.
        /// </summary>
        /// <returns>Configure participant reponse.</returns>
        private ConfigureParticipantSearchResult InitializeConfigureParticipantResponse()
        {
            ConfigureParticipantSearchResult configureParticipantResponse = null;
            try
            {
                #region Initialize ConfigureParticipantResponse
                // Returns a result with no status set; ConfigureParticipant or
                // ProcessChangeParticipantResponse fills it in later.
                configureParticipantResponse = new ConfigureParticipantSearchResult();
                #endregion

            }
            catch
            {
                throw;
            }
            return configureParticipantResponse;
        }

        /// <summary>
        /// This method is used to initialize ABS web service for change participant service.
        /// </summary>
        /// <param name="absRequest">ABS service request object.</param>
        /// <param name="serviceCallStatus">ABS service call status.</param>
        /// <returns>ABS change participant service response.</returns>
        private ChangeParticipantResponse InitializeABSForChangeParticipant(ChangeParticipantRequest absRequest, out ServiceStatus serviceCallStatus)
        {
            // The client is declared outside the try so the finally block can close or abort it on
            // every path.
            ABSWebServiceClient absServiceClient = null;
            ChangeParticipantResponse absResponse = null;
            try
            {
                #region ABSReward
                // Creates and records the child event 'ABS.doChangeParticipant' under marsEvent
                // before anything else, because every catch below updates providerEvent.
                InitializeProviderEvent(marsEvent, "doChangeParticipant");
                absServiceClient = new ABSWebServiceClient();
                // The password is cleared on the request object itself only for the log entry and
                // restored immediately afterward. The logged request therefore leaves it out,
                // while the sent request still carries it. If logging throws, a catch runs before
                // the remote call, so no request is sent.
                Demographics loggedDemographics = (absRequest != null && absRequest.participantAccount != null) ? absRequest.participantAccount.demographics : null;
                string accountPassword = loggedDemographics != null ? loggedDemographics.password : null;
                if (loggedDemographics != null)
                {
                    loggedDemographics.password = null;
                }
                EventServiceHelper.MakeLogEntry("Sending ConfigureParticipantRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absRequest, Obvifen.MMS.Entities.Performance.Severity.Information);
                if (loggedDemographics != null)
                {
                    loggedDemographics.password = accountPassword;
                }
                // The start time is reset here so that the provider event measures only the remote
                // call, not event creation or logging.
                providerEvent.StartDateTime = DateTime.Now;
                absResponse = absServiceClient.doChangeParticipant(absRequest);
                // Reached only when doChangeParticipant returns. The event is marked successful
                // even if the response reports a business failure, which
                // ProcessChangeParticipantResponse maps separately.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Success);
                EventServiceHelper.MakeLogEntry("Received ConfigureParticipant from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName, absResponse, Obvifen.MMS.Entities.Performance.Severity.Information);
                // SUCCESS here means only that the call completed, not that the change was
                // accepted.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                #endregion
            }
            catch (FaultException<WebServiceException> faultException)
            {
                // The typed fault must be caught before the plain FaultException it derives from,
                // because C# rejects the reverse order. Its Detail is already a
                // WebServiceException, so it is mapped directly.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                string detailedExceptionMessage;
                serviceCallStatus = GetMarsStatusFromWebServiceException(faultException.Detail, out detailedExceptionMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            catch (FaultException faultException)
            {
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                string detailedExceptionMessage;
                WebServiceException webServiceException;
                Exception detailedException;
                // An untyped fault may still carry a WebServiceException in its detail XML. If
                // that can be rebuilt, it is mapped exactly like the typed fault.
                if (TryBuildWebServiceExceptionObjectFromFaultException(faultException, out webServiceException, out detailedException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out detailedExceptionMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Obvifen.MMS.Entities.Performance.Severity.Error);
                }
                else
                {
                    // Otherwise a SUBSYTEM_EXCEPTION status is built with the standard
                    // substitution parameters, and the parse exception is logged against marsEvent
                    // rather than providerEvent.
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, detailedException, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
                }
            }
            catch (TimeoutException timeoutException)
            {
                // Timeouts get their own TIMEOUT status. The empty dictionary runs no substitution
                // pass, so any braces in that template stay.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeoutException, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            catch (Exception exception)
            {
                // Any other failure, including one raised while building the log entry, becomes
                // SUBSYTEM_EXCEPTION. Each catch assigns serviceCallStatus, as the out parameter
                // requires.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exception, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            finally
            {
                // Runs on every path, including after a fault. absResponse is still null when the
                // call did not return.
                ABS_ClientHelper.CloseOrAbort(absServiceClient);
                absServiceClient = null;
            }
            return absResponse;
        }


        /// <summary>
        /// This method is used to create event for provider operation.
        /// </summary>
        /// <param name="serviceCode">Mars Service Code.</param>
        /// <param name="clientName">Mars Client Name.</param>
        /// <param name="parentEvent">Parent Event Object.</param>
        /// <returns>Provider Event Object.</returns>
        private Obvifen.MMS.Entities.Performance.Interfaces.IEvent InitializeEvent(string serviceCode, string clientName, Obvifen.MMS.Entities.Performance.Interfaces.IEvent parentEvent)
        {
            Obvifen.MMS.Entities.Performance.Interfaces.IEvent providerEvent = null;
            try
            {
                // parentEvent must be non-null because its TransactionID is read. The child gets a
                // fresh EventID but shares the parent's TransactionID, which links the two events.
                providerEvent = new MMSEvent();
                // The 'as' cast leaves ParentEvent null when parentEvent is some other IEvent
                // implementation.
                providerEvent.ParentEvent = parentEvent as MMSEvent;
                providerEvent.EventID = Guid.NewGuid();
                providerEvent.TransactionID = parentEvent.TransactionID;
                // The service id is resolved from the dotted code; the only operation used here
                // produces 'ABS.doChangeParticipant'.
                providerEvent.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                providerEvent.ClientName = clientName;
                providerEvent.StartDateTime = DateTime.Now;
                providerEvent.Mode = Obvifen.MMS.Entities.Performance.Mode.Start;
            }
            catch
            {
                throw;
            }
            return providerEvent;
        }

        /// <summary>
        /// This method is used to create event for provider operation.
        /// </summary>
        /// <param name="parentEvent">Parent Event.</param>
        /// <param name="operationName">Operation Name.</param>
        private void InitializeProviderEvent(Obvifen.MMS.Entities.Performance.Interfaces.IEvent parentEvent, string operationName)
        {
            try
            {
                // The service prefix and the operation name are joined with a dot to form the
                // service code.
                string serviceCode = "ABS";
                // The client name is read from marsEvent and the parent from the argument. The
                // only caller passes marsEvent for both, so they agree.
                providerEvent = InitializeEvent(serviceCode + "." + operationName, marsEvent.ClientName, parentEvent);
                MMSEvent mmsEvent = providerEvent as MMSEvent;
                // The event is recorded once at creation with Mode.Start. UpdateProviderEvent
                // later records the same object again with its end time and final mode.
                EventServiceHelper.CreateEvent(mmsEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method is used to update event for provider operation.
        /// </summary>
        /// <param name="mode">Mode of the event i.e. success/error.</param>
        private void UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode mode)
        {
            try
            {
                // providerEvent must already have been created by InitializeProviderEvent for this
                // call; otherwise it refers to an earlier call's event or is null.
                providerEvent.EndDateTime = DateTime.Now;
                providerEvent.Mode = mode;
                MMSEvent mmsEvent = providerEvent as MMSEvent;
                EventServiceHelper.CreateEvent(mmsEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method is used to get Mars status code from WebServiceException.
        /// </summary>
        /// <param name="faultException">ABS WebServiceException object.</param>
        /// <param name="detailedExceptionMessage">Detailed exception message.</param>
        /// <returns>Mars ServiceStatus object.</returns>
        private ServiceStatus GetMarsStatusFromWebServiceException(WebServiceException faultException, out string detailedExceptionMessage)
        {
            ServiceStatus status = null;
            string publicMessage = null;
            detailedExceptionMessage = string.Empty;
            try
            {
                // publicMessage becomes the DisplayMessage in every branch, and exceptionMessage
                // goes back through the out parameter so the caller can log it.
                publicMessage = faultException.publicMessage;
                detailedExceptionMessage = faultException.exceptionMessage;
                switch (faultException.exceptionType)
                {
                    // An invalid request maps to INVALID_REQUEST with a null parameter dictionary,
                    // so its template is kept unsubstituted.
                    case "RequestFormatException": //SOAP request has invalid parameters
                        status = PopulateStatus(ErrorFields.INVALID_REQUEST, null, true, publicMessage);
                        break;
                    // These three exception types share the PROCESS_FAILURE status, filled with
                    // the standard substitution parameters.
                    case "RequestValidationException":
                    case "InvalidTransportSchemeException":
                    case "InvalidMethodException":
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("ExternalServiceCallName", "ABS");
                        parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                        parameters.Add("ErrorDescription", "ProcessingError");
                        status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true, publicMessage);
                        break;
                    // A server-side exception maps to SUBSYTEM_EXCEPTION.
                    case "ServerException":
                        status = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, publicMessage);
                        break;
                    // An unrecognized type, including a null exceptionType, lands here. The
                    // template is skipped, and the service's own exceptionMessage becomes the only
                    // detailed message.
                    default:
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
        /// This method is used to build WebServiceException object from generic FaultException.
        /// </summary>
        /// <param name="faultException">FaultException object.</param>
        /// <param name="webServiceException">Return WebServiceException object.</param>
        /// <param name="detailedException">Detaild exception object.</param>
        /// <returns>Boolean value (true: Successfully builds WebServiceException object, false: encounter with exception).</returns>
        private bool TryBuildWebServiceExceptionObjectFromFaultException(FaultException faultException, out WebServiceException webServiceException, out Exception detailedException)
        {
            detailedException = null;
            webServiceException = null;
            try
            {
                // Reads the fault's detail element as raw XML. A fault without usable detail makes
                // this step or a later one throw, which the catch turns into false.
                string rawMessageXml = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();

                string rawDeserializabeXml;
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(rawMessageXml);
                // The detail's child elements are moved under a new root named
                // WebServiceException, so the serializer for that type meets a root element
                // bearing the type's name, whatever the detail element was called. With
                // XmlResolver null, neither document resolves external resources.
                XmlDocument artificialDoc = new XmlDocument();
                artificialDoc.XmlResolver = null;
                XmlElement root = artificialDoc.CreateElement("WebServiceException");
                artificialDoc.AppendChild(root);
                root.InnerXml = xmlDocument.DocumentElement.InnerXml;
                rawDeserializabeXml = artificialDoc.OuterXml;
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(WebServiceException));
                // Deserialization reads from an in-memory string; any mismatch with the
                // WebServiceException shape throws into the catch.
                webServiceException = (WebServiceException)serializer.Deserialize(new System.IO.StringReader(rawDeserializabeXml));
            }
            catch (Exception exception)
            {
                // Any parse or deserialization error is handed back for logging and reported as
                // false instead of being thrown.
                detailedException = exception;
                return false;
            }

            return true;
        }

        /// <summary>
        /// This method is used to get Mars status code from ABS response.
        /// </summary>
        /// <param name="ChangeParticipantFailureResponse">ABS ChangeParticipantFailureResponse object.</param>
        /// <param name="publicMessage">ABS publicMessage property.</param>
        /// <returns>Mars ServiceStatus object.</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(ChangeParticipantFailure ChangeParticipantFailureResponse, string publicMessage)
        {
            ServiceStatus serviceStatus = null;

            try
            {
                // A null failure object yields a null status.
                if (ChangeParticipantFailureResponse != null)
                {
                    // The flags are checked in a fixed order, and the first one set decides the
                    // status. For example, a response with both productNumberError and
                    // validationError maps to PARTICIPANT_ERROR, and its validation messages are
                    // not reported.
                    if (ChangeParticipantFailureResponse.clientNumberError || ChangeParticipantFailureResponse.productNumberError || ChangeParticipantFailureResponse.participantNumberError)
                    {
                        serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                        serviceStatus.DisplayMessage = publicMessage;
                        return serviceStatus;
                    }
                    else if (ChangeParticipantFailureResponse.projectNumberError || ChangeParticipantFailureResponse.subprojectNumberError)
                    {
                        // Project or subproject errors map to CLIENT_BILLING_ERROR, carrying the
                        // service's publicMessage for display.
                        serviceStatus = PopulateStatus(ErrorFields.CLIENT_BILLING_ERROR, null, true);
                        serviceStatus.DisplayMessage = publicMessage;
                        return serviceStatus;
                    }
                    else if (ChangeParticipantFailureResponse.externalReferenceNumberError)
                    {
                        // An external reference number error maps to INVALID_TRANSACTIONID; the
                        // request fills that number from clientTransactionID.
                        serviceStatus = PopulateStatus(ErrorFields.INVALID_TRANSACTIONID, null, true);
                        serviceStatus.DisplayMessage = publicMessage;
                        return serviceStatus;
                    }
                    else if (ChangeParticipantFailureResponse.externalMerchantNumberError)
                    {
                        // An external merchant number error maps to PROCESS_FAILURE with the
                        // standard substitution parameters; the request takes that number from
                        // application data.
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("ExternalServiceCallName", "ABS");
                        parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                        parameters.Add("ErrorDescription", "ProcessingError");
                        serviceStatus = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                        serviceStatus.DisplayMessage = publicMessage;
                        return serviceStatus;
                    }
                    else if (ChangeParticipantFailureResponse.preexistingTransactionError)
                    {
                        // ProcessChangeParticipantResponse uses this FAILOVER_SUCCESS status to
                        // return the preexisting account number.
                        serviceStatus = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, true);
                        serviceStatus.DisplayMessage = publicMessage;
                        return serviceStatus;
                    }
                    else if (ChangeParticipantFailureResponse.validationError)
                    {
                        // populateDetailedMessage is false, so the template is skipped and the
                        // detailed message is built from the service's validation messages.
                        serviceStatus = PopulateStatus(ErrorFields.DATA_VALIDATION_ERROR, null, false);
                        if (ChangeParticipantFailureResponse.validationErrorType != null && ChangeParticipantFailureResponse.validationErrorType.Length > 0)
                        {
                            StringBuilder builder = new StringBuilder();
                            // Each message is followed by '; ', including the last one. For
                            // example, messages 'bad city' and 'bad zip' give 'bad city; bad zip;
                            // '.
                            foreach (ValidationErrorType validationErrorType in ChangeParticipantFailureResponse.validationErrorType)
                            {
                                builder.Append(validationErrorType.errorTypeMessage);
                                builder.Append("; ");
                            }
                            // The joined text is added as one entry. With no validation messages,
                            // DetailedMessage stays empty.
                            serviceStatus.DetailedMessage.Add(builder.ToString());
                        }
                        serviceStatus.DisplayMessage = publicMessage;
                        return serviceStatus;
                    }
                    else if (serviceStatus == null)
                    {
                        // Reached only when no flag is set, and serviceStatus is always still null
                        // here, since every earlier branch returns. The result is UNKNOWN_ERROR,
                        // with the service's failureMessage as detail.
                        serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        serviceStatus.DisplayMessage = publicMessage;
                        serviceStatus.DetailedMessage.Add(ChangeParticipantFailureResponse.failureMessage);
                    }
                }
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        /// <summary>
        /// This method represents status code from error message.
        /// </summary>
        /// <param name="errorMessage">Error message.</param>
        /// <returns>Status code.</returns>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            long statusCode = 0;
            try
            {
                // Returns 0 for a null or blank message, or for a non-numeric first part. For
                // example, '7|a|b' gives 7. The result is compared with ServiceStatus.StatusCode,
                // which PopulateStatus parses from the same segment.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    string[] statusMessageParams = errorMessage.Split(new char[] { '|' });
                    if (statusMessageParams.Length > 0)
                    {
                        // A failed parse writes 0 to statusCode.
                        long.TryParse(statusMessageParams[0], out statusCode);
                    }
                }
            }
            catch
            {
                throw;
            }
            return statusCode;
        }
        #endregion

        /// <summary>
        /// Set by Dispose(bool); no other field is released here.
        /// </summary>
        bool disposed;

        ~ABSParticipantService()
        {
            // The finalizer passes false to signal that it is running on the finalizer thread.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize skips the finalizer once Dispose has run.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposeManagedResources)
        {
            // After the first call, the flag check makes repeated calls do nothing.
            if (!disposed)
            {
                disposed = true;
            }
        }
    }
}
