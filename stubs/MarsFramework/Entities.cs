// Stand-in for the hosting platform's entity model (Obvifen.MMS.Entities, Mars.Shared): plain data
// classes with only the members that src/ reads or writes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace Obvifen.MMS.Entities
{
    public class SingleUseCodeParticipant
    {
        public Obvifen.MMS.Entities.SingleUseCode.SingleUseCode singleUseCode { get; set; }
        public Obvifen.MMS.Entities.Core.Participant participant { get; set; }
        public SingleUseCodeTransactionDetails transactionDetails { get; set; }
    }

    public class SingleUseCodeTransactionDetails
    {
        public ClientTransactionDetails clientTransactionDetails { get; set; }
        public TransactionInformation providerTransactionDetails { get; set; }
        public Collection<NameValueParameter> transactionDescriptions { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Common
{
    /// <summary>The outcome of a platform call: a code from ErrorFields and its messages.</summary>
    public class ServiceStatus
    {
        public long StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public string DisplayMessage { get; set; }
        public Collection<string> DetailedMessage { get; set; }
    }

    public class NameValueParameter
    {
        public string parameterName { get; set; }
        public string parameterValue { get; set; }
    }

    public class ClientTransactionDetails
    {
        public string projectNumber { get; set; }
        public string subProjectNumber { get; set; }
        public string clientTransactionID { get; set; }
    }

    public class TransactionInformation
    {
        public string providerTransactionId { get; set; }
        public string transactionReferenceCode { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Core
{
    public class Participant
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public ParticipantPointBalance pointBalance { get; set; }
        public IndividualInformation contactInformation { get; set; }
        public ParticipantConfigurations participantConfigurations { get; set; }
    }

    public class ParticipantIdentity
    {
        public string accountIdentifier { get; set; }
        public string accountPassword { get; set; }
        public string bankIdentifier { get; set; }
        public Collection<AccountParm> accountParms { get; set; }
    }

    public class IndividualInformation
    {
        public ParticipantDemographics contactInformation { get; set; }
    }

    public class ParticipantDemographics
    {
        public ContactName contactName { get; set; }
        public Collection<ContactNumber> contactNumbers { get; set; }
        public Collection<Address> addresses { get; set; }
        public string emailAddress { get; set; }
        public string unit { get; set; }
    }

    public class ContactName
    {
        public string title { get; set; }
        public string firstName { get; set; }
        public string middleInitial { get; set; }
        public string lastName { get; set; }
        public string suffix { get; set; }
    }

    public enum PhoneType
    {
        Home,
        Business,
        Fax,
    }

    public class ContactNumber
    {
        public PhoneType phoneType { get; set; }
        public string phoneNumber { get; set; }
    }

    public class Address
    {
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string addressLine3 { get; set; }
        public string addressLine4 { get; set; }
        public string addressLine5 { get; set; }
        public string addressLine6 { get; set; }
        public string city { get; set; }
        public string stateProvince { get; set; }
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class ParticipantConfigurations
    {
        public string accountName { get; set; }
        public bool? issuanceStatus { get; set; }
        public bool? allowRedemption { get; set; }
        public bool? accountCanceled { get; set; }
        public Collection<NameValueParameter> participantMiscConfigurations { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Participant
{
    public class ConfigureParticipantSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public ParticipantDemographics participantDemographics { get; set; }
        public ClientTransactionDetails clientBillingDetails { get; set; }
        public ParticipantConfigurations participantConfigurations { get; set; }
        public Collection<NameValueParameter> configureParticipantDescriptions { get; set; }
    }

    public class ConfigureParticipantSearchResult
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class ParticipantConfigurationVerboseSearchResult
    {
    }

    public class ParticipantConfigurationSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ParticipantDemographicsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ParticipantTokenSearchResult
    {
        public ServiceStatus status { get; set; }
    }
}

namespace Obvifen.MMS.Entities.PointsBank
{
    public class AccountParm
    {
        public string parmGroupName { get; set; }
        public string parmName { get; set; }
        public string parmValue { get; set; }
    }

    public class ParticipantPointBalance
    {
        public string pointBalance { get; set; }
        public float pointConversionRate { get; set; }
        public string pointCurrency { get; set; }
    }

    public class PointTransactionDetails
    {
        public string pointAmount { get; set; }
        public ClientTransactionDetails clientTransactionDetails { get; set; }
        public Collection<NameValueParameter> pointTransactionDescriptions { get; set; }
    }

    public class RedemptionDetails
    {
        public RedemptionInformation redemptionInformation { get; set; }
    }

    public class RedemptionInformation
    {
        public string invoiceId { get; set; }
        public long pointAmount { get; set; }
        public string pointDescription { get; set; }
        public Collection<AccountParm> redeemParms { get; set; }
    }

    public class ReturnDetails
    {
        public ReturnInformation returnInformation { get; set; }
    }

    public class ReturnInformation
    {
        public string invoiceId { get; set; }
        public string invoiceReferenceCode { get; set; }
        public long pointAmount { get; set; }
        public string pointDescription { get; set; }
    }

    /// <summary>Which transactions a statement covers; the member name is sent to ABS as the range type.</summary>
    public enum TransactionRange
    {
        All,
        DateRange,
    }

    public class TransactionSearchCriteria
    {
        public TransactionRange transactionRange { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
    }

    public class TransactionHistory
    {
        public long? endingPointAmount { get; set; }
        public Collection<PointTransaction> pointTransaction { get; set; }
    }

    public class PointTransaction
    {
        public string transactionID { get; set; }
        public long pointAmount { get; set; }
        public string transactionDate { get; set; }
        public string confirmationDate { get; set; }
        public string transactionType { get; set; }
        public Collection<Descriptions> transactionDecriptions { get; set; }
    }

    public class Descriptions
    {
        public string description { get; set; }
    }

    public class AccountInfoSearchResult
    {
        public Obvifen.MMS.Entities.Core.Participant participant { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class PointBalanceSearchResult
    {
        public Obvifen.MMS.Entities.Core.Participant participant { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class CancelPointsSearchOptions
    {
    }

    public class CancelPointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class DemographicsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class IssuePointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public PointTransactionDetails pointIssuanceDetails { get; set; }
    }

    public class IssuePointsSearchResult
    {
        public PointTransactionDetails pointIssuanceDetails { get; set; }
        public TransactionInformation transactionInformation { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class ReversePointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public PointTransactionDetails pointReversalDetails { get; set; }
    }

    public class ReversePointsSearchResult
    {
        public PointTransactionDetails pointReversalDetails { get; set; }
        public TransactionInformation transactionInformation { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class HoldPointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public PointTransactionDetails pointHoldDetails { get; set; }
    }

    public class HoldPointsSearchResult
    {
        public PointTransactionDetails pointHoldDetails { get; set; }
        public TransactionInformation transactionInformation { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class RedeemPointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public RedemptionDetails redemptionDetails { get; set; }
    }

    public class RedeemPointsSearchResult
    {
        public RedemptionDetails redemptionDetails { get; set; }
        public TransactionInformation transactionInformation { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class ReturnPointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public ReturnDetails returnDetails { get; set; }
    }

    public class ReturnPointsSearchResult
    {
        public ReturnDetails returnDetails { get; set; }
        public TransactionInformation transactionInformation { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class TransactionSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public TransactionSearchCriteria searchCriteria { get; set; }
    }

    public class TransactionSearchResult
    {
        public TransactionHistory transactionHistory { get; set; }
        public ServiceStatus status { get; set; }
    }
}

namespace Obvifen.MMS.Entities.SingleUseCode
{
    public class SingleUseCode
    {
        public string code { get; set; }
        public string serialNumber { get; set; }
        public string externalAccessToken { get; set; }
        public string batchId { get; set; }
        public decimal? associatedValue { get; set; }
        public Collection<NameValueParameter> parms { get; set; }
    }

    public class ActivateCodeSearchOptions
    {
        public Obvifen.MMS.Entities.Core.Participant participant { get; set; }
        public SingleUseCode singleUseCode { get; set; }
        public SingleUseCodeTransactionDetails activateSingleUseCodeDetails { get; set; }
    }

    public class ActivateCodeSearchResult
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public SingleUseCode singleUseCode { get; set; }
        public SingleUseCodeTransactionDetails activateSingleUseCodeDetails { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class IssueBatchSearchOptions
    {
        public SingleUseCodeTransactionDetails batchTransactionDetails { get; set; }
        public List<SingleUseCodeParticipant> issuedSingleUseCodeDetails { get; set; }
    }

    public class IssueBatchSearchResult
    {
        public SingleUseCodeTransactionDetails batchTransactionDetails { get; set; }
        public List<SingleUseCodeParticipant> issuedSingleUseCodeDetails { get; set; }
        public ServiceStatus status { get; set; }
    }

    public class VoidCodeSearchOptions
    {
        public SingleUseCode singleUseCode { get; set; }
        public SingleUseCodeTransactionDetails voidSingleUseCodeDetails { get; set; }
    }

    public class VoidCodeSearchResult
    {
        public SingleUseCode singleUseCode { get; set; }
        public SingleUseCodeTransactionDetails voidSingleUseCodeDetails { get; set; }
        public ServiceStatus status { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Performance
{
    public enum Mode
    {
        SYSTEM,
        SUCCESS,
        FAILURE,
        Start,
        NormalStart,
        Success,
        Error,
        DetailedFailure,
    }

    public enum Severity
    {
        Verbose,
        LOW,
        Information,
        Error,
        Exception,
        FATAL,
    }

    /// <summary>One timed step of a platform request; child events share their parent's TransactionID.</summary>
    [Serializable]
    public class MMSEvent : IEvent
    {
        public MMSEvent ParentEvent { get; set; }
        public Guid EventID { get; set; }
        public Guid TransactionID { get; set; }
        public int ServiceID { get; set; }
        public string ClientName { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public Mode Mode { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Performance.Interfaces
{
    public interface IEvent
    {
        Obvifen.MMS.Entities.Performance.MMSEvent ParentEvent { get; set; }
        Guid EventID { get; set; }
        Guid TransactionID { get; set; }
        int ServiceID { get; set; }
        string ClientName { get; set; }
        DateTime StartDateTime { get; set; }
        DateTime EndDateTime { get; set; }
        Obvifen.MMS.Entities.Performance.Mode Mode { get; set; }
    }
}

namespace Mars.Shared
{
    public enum HttpVerbs
    {
        GET,
        POST,
    }

    public enum TransactionTypes
    {
        PointBalance,
        AccountBalance,
        DocumentPointBalance,
        PointRedemption,
        PointHold,
    }
}
