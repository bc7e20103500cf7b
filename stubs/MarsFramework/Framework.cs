// Stand-in for the hosting platform (MarsFramework): the plug-in interfaces, the data object the
// platform hands each call, the status catalogue and the event log. Only what src/ uses.
using System;
using System.Collections.Generic;
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.SingleUseCode;

namespace MarsFramework
{
    /// <summary>
    /// The platform's status catalogue. Each entry is "code|detail|status message"; the detail may
    /// carry {placeholders} that the services fill.
    /// </summary>
    public static class ErrorFields
    {
        public const string SUCCESS = "0|Request processed successfully|SUCCESS";
        public const string FAILOVER_SUCCESS = "1|Transaction already processed; the earlier transaction is returned|FAILOVER_SUCCESS";
        public const string INVALID_REQUEST = "100|The request is not valid|INVALID_REQUEST";
        public const string MISSING_REQUIRED_FIELD = "101|A required field is missing|MISSING_REQUIRED_FIELD";
        public const string DATA_VALIDATION_ERROR = "102|Data validation failed|DATA_VALIDATION_ERROR";
        public const string INVALID_TRANSACTIONID = "103|The transaction id is not valid|INVALID_TRANSACTIONID";
        public const string PARTICIPANT_ERROR = "200|The participant could not be found or is not valid|PARTICIPANT_ERROR";
        public const string PAYMENT_POINTS_ERROR = "201|Not enough points for this transaction|PAYMENT_POINTS_ERROR";
        public const string CLIENT_BILLING_ERROR = "202|The client billing details are not valid|CLIENT_BILLING_ERROR";
        public const string SINGLE_USE_CODE_ERROR = "203|The single use code is not valid|SINGLE_USE_CODE_ERROR";
        public const string NOT_IMPLEMENTED = "300|This operation is not implemented by the provider|NOT_IMPLEMENTED";
        public const string PROCESS_FAILURE = "500|Call to {ExternalServiceCallName} failed with error {ErrorCode}: {ErrorDescription}|PROCESS_FAILURE";
        public const string SUBSYTEM_EXCEPTION = "501|Subsystem {ExternalServiceCallName} raised error {ErrorCode}: {ErrorDescription}|SUBSYTEM_EXCEPTION";
        public const string TIMEOUT = "502|The provider did not answer in time|TIMEOUT";
        public const string UNKNOWN_ERROR = "599|Unknown error|UNKNOWN_ERROR";
    }
}

namespace MarsFramework.Entities
{
    /// <summary>The data the platform hands each plug-in call.</summary>
    public class ImplementationDataObject
    {
        public object MethodData { get; set; }
        public ApplicationData appData { get; set; }
        public IEvent iEvent { get; set; }
    }

    /// <summary>The calling application's settings: its program and its named attributes.</summary>
    public class ApplicationData
    {
        public string ProgramIdentifier { get; set; }
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The attribute's value, or null when the application has no such attribute.</summary>
        public string GetAttributeValueByCd(string code)
        {
            string value;
            return Attributes.TryGetValue(code, out value) ? value : null;
        }
    }
}

namespace MarsFramework.Helpers
{
    /// <summary>The platform's event log; here every entry is one line on standard error.</summary>
    public static class EventServiceHelper
    {
        private static readonly Dictionary<string, int> serviceIds = new Dictionary<string, int>();

        public static void MakeLogEntry(string message, IEvent iEvent, Exception exception, string source, Severity severity)
        {
            Write(severity, source, iEvent, message + ": " + (exception == null ? "" : exception.GetType().Name + ": " + exception.Message));
        }

        public static void MakeLogEntry(string message, IEvent iEvent, string source, object payload, Severity severity)
        {
            Write(severity, source, iEvent, message + (payload == null ? "" : ": " + payload));
        }

        public static void CreateEvent(MMSEvent mmsEvent)
        {
            if (mmsEvent != null)
                Write(Severity.Information, "event", mmsEvent, string.Format("service {0} {1} {2:O} {3:O}", mmsEvent.ServiceID, mmsEvent.Mode, mmsEvent.StartDateTime, mmsEvent.EndDateTime));
        }

        /// <summary>Gives each service code its own id, the same id every time it is asked.</summary>
        public static int GetServiceIdFromServiceCode(string serviceCode)
        {
            lock (serviceIds)
            {
                int id;
                if (!serviceIds.TryGetValue(serviceCode, out id))
                {
                    id = serviceIds.Count + 1;
                    serviceIds.Add(serviceCode, id);
                }
                return id;
            }
        }

        private static void Write(Severity severity, string source, IEvent iEvent, string text)
        {
            Console.Error.WriteLine("{0:O} {1} [{2}] tx={3} {4}", DateTime.Now, severity, source, iEvent == null ? "-" : iEvent.TransactionID.ToString(), text.Replace(Environment.NewLine, " "));
        }
    }
}

namespace MarsFramework.Interfaces
{
    /// <summary>Marks a class the platform loads as a provider plug-in.</summary>
    public interface IImpl
    {
    }

    public interface IPointsBankImpl
    {
        AccountInfoSearchResult AccountInfo(ImplementationDataObject data);
        CancelPointsSearchResult CancelPoints(ImplementationDataObject data);
        DemographicsSearchResult Demographics(ImplementationDataObject data);
        IssuePointsSearchResult IssuePoints(ImplementationDataObject data);
        PointBalanceSearchResult PointBalance(ImplementationDataObject data);
        RedeemPointsSearchResult RedeemPoints(ImplementationDataObject data);
        ReturnPointsSearchResult ReturnPoints(ImplementationDataObject data);
        ReversePointsSearchResult ReversePoints(ImplementationDataObject data);
        TransactionSearchResult TransactionHistory(ImplementationDataObject data);
        HoldPointsSearchResult HoldPoints(ImplementationDataObject data);
    }

    public interface IParticipantImpl
    {
        ConfigureParticipantSearchResult ConfigureParticipant(ImplementationDataObject data);
        ParticipantConfigurationVerboseSearchResult ParticipantConfigurationVerbose(ImplementationDataObject data);
        ParticipantConfigurationSearchResult ParticipantConfiguration(ImplementationDataObject data);
        ParticipantDemographicsSearchResult ParticipantDemographics(ImplementationDataObject data);
        ParticipantTokenSearchResult ParticipantToken(ImplementationDataObject data);
    }
}

namespace MarsFramework.Interfaces.Extensions
{
    public interface ISingleUseCodeImpl
    {
        ActivateCodeSearchResult ActivateCode(ImplementationDataObject data);
        IssueBatchSearchResult IssueCodeBatch(ImplementationDataObject data);
        VoidCodeSearchResult VoidCode(ImplementationDataObject data);
    }
}
