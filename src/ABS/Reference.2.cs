namespace ABS {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ABSWebServiceClient : System.ServiceModel.ClientBase<IABSWebService>, IABSWebService {
        
        public ABSWebServiceClient() : 
                base(DefaultBinding(), DefaultEndpointAddress()) {
        }
        
        /// <summary>
        /// .NET's WCF client reads no configuration file: the endpoint is the address in ABS_WEBSERVICE_URL,
        /// over SOAP 1.1 with transport security when that address is https.
        /// </summary>
        internal static System.ServiceModel.EndpointAddress DefaultEndpointAddress() {
            string url = Environment.GetEnvironmentVariable("ABS_WEBSERVICE_URL");
            if (string.IsNullOrWhiteSpace(url)) {
                throw new InvalidOperationException("ABS_WEBSERVICE_URL is not set: it must name the ABS web service endpoint.");
            }
            return new System.ServiceModel.EndpointAddress(url);
        }
        
        internal static System.ServiceModel.BasicHttpBinding DefaultBinding() {
            bool https = DefaultEndpointAddress().Uri.Scheme == Uri.UriSchemeHttps;
            return new System.ServiceModel.BasicHttpBinding(https ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.None);
        }
        
        public ABSWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ABSWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ABSWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ABSWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPointBalanceResponse IABSWebService.getPointBalance(getPointBalanceRequest request) {
            return base.Channel.getPointBalance(request);
        }
        
        public PointBalanceResponse getPointBalance(PointBalanceRequest getPointBalanceRequest1) {
            getPointBalanceRequest inValue = new getPointBalanceRequest();
            inValue.getPointBalanceRequest1 = getPointBalanceRequest1;
            getPointBalanceResponse retVal = ((IABSWebService)(this)).getPointBalance(inValue);
            return retVal.getPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountBalancesResponse IABSWebService.getAccountBalances(getAccountBalancesRequest request) {
            return base.Channel.getAccountBalances(request);
        }
        
        public AccountBalancesResponse getAccountBalances(AccountBalancesRequest getAccountBalancesRequest1) {
            getAccountBalancesRequest inValue = new getAccountBalancesRequest();
            inValue.getAccountBalancesRequest1 = getAccountBalancesRequest1;
            getAccountBalancesResponse retVal = ((IABSWebService)(this)).getAccountBalances(inValue);
            return retVal.getAccountBalancesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDocumentPointBalanceResponse IABSWebService.getDocumentPointBalance(getDocumentPointBalanceRequest request) {
            return base.Channel.getDocumentPointBalance(request);
        }
        
        public DocumentPointBalanceResponse getDocumentPointBalance(DocumentPointBalanceRequest getDocumentPointBalanceRequest1) {
            getDocumentPointBalanceRequest inValue = new getDocumentPointBalanceRequest();
            inValue.getDocumentPointBalanceRequest1 = getDocumentPointBalanceRequest1;
            getDocumentPointBalanceResponse retVal = ((IABSWebService)(this)).getDocumentPointBalance(inValue);
            return retVal.getDocumentPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doRedeemPointsResponse IABSWebService.doRedeemPoints(doRedeemPointsRequest request) {
            return base.Channel.doRedeemPoints(request);
        }
        
        public RedeemPointsResponse doRedeemPoints(RedeemPointsRequest doRedeemPointsRequest1) {
            doRedeemPointsRequest inValue = new doRedeemPointsRequest();
            inValue.doRedeemPointsRequest1 = doRedeemPointsRequest1;
            doRedeemPointsResponse retVal = ((IABSWebService)(this)).doRedeemPoints(inValue);
            return retVal.doRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doHoldPointsResponse IABSWebService.doHoldPoints(doHoldPointsRequest request) {
            return base.Channel.doHoldPoints(request);
        }
        
        public HoldPointsResponse doHoldPoints(HoldPointsRequest doHoldPointsRequest1) {
            doHoldPointsRequest inValue = new doHoldPointsRequest();
            inValue.doHoldPointsRequest1 = doHoldPointsRequest1;
            doHoldPointsResponse retVal = ((IABSWebService)(this)).doHoldPoints(inValue);
            return retVal.doHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doRemoveHoldPointsResponse IABSWebService.doRemoveHoldPoints(doRemoveHoldPointsRequest request) {
            return base.Channel.doRemoveHoldPoints(request);
        }
        
        public RemoveHoldPointsResponse doRemoveHoldPoints(RemoveHoldPointsRequest doRemoveHoldPointsRequest1) {
            doRemoveHoldPointsRequest inValue = new doRemoveHoldPointsRequest();
            inValue.doRemoveHoldPointsRequest1 = doRemoveHoldPointsRequest1;
            doRemoveHoldPointsResponse retVal = ((IABSWebService)(this)).doRemoveHoldPoints(inValue);
            return retVal.doRemoveHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doDocumentRedeemPointsResponse IABSWebService.doDocumentRedeemPoints(doDocumentRedeemPointsRequest request) {
            return base.Channel.doDocumentRedeemPoints(request);
        }
        
        public DocumentRedeemPointsResponse doDocumentRedeemPoints(DocumentRedeemPointsRequest doDocumentRedeemPointsRequest1) {
            doDocumentRedeemPointsRequest inValue = new doDocumentRedeemPointsRequest();
            inValue.doDocumentRedeemPointsRequest1 = doDocumentRedeemPointsRequest1;
            doDocumentRedeemPointsResponse retVal = ((IABSWebService)(this)).doDocumentRedeemPoints(inValue);
            return retVal.doDocumentRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReturnPointsResponse IABSWebService.doReturnPoints(doReturnPointsRequest request) {
            return base.Channel.doReturnPoints(request);
        }
        
        public ReturnPointsResponse doReturnPoints(ReturnPointsRequest doReturnPointsRequest1) {
            doReturnPointsRequest inValue = new doReturnPointsRequest();
            inValue.doReturnPointsRequest1 = doReturnPointsRequest1;
            doReturnPointsResponse retVal = ((IABSWebService)(this)).doReturnPoints(inValue);
            return retVal.doReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doDocumentReturnPointsResponse IABSWebService.doDocumentReturnPoints(doDocumentReturnPointsRequest request) {
            return base.Channel.doDocumentReturnPoints(request);
        }
        
        public DocumentReturnPointsResponse doDocumentReturnPoints(DocumentReturnPointsRequest doDocumentReturnPointsRequest1) {
            doDocumentReturnPointsRequest inValue = new doDocumentReturnPointsRequest();
            inValue.doDocumentReturnPointsRequest1 = doDocumentReturnPointsRequest1;
            doDocumentReturnPointsResponse retVal = ((IABSWebService)(this)).doDocumentReturnPoints(inValue);
            return retVal.doDocumentReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSubmitMerchantOrderResponse IABSWebService.doSubmitMerchantOrder(doSubmitMerchantOrderRequest request) {
            return base.Channel.doSubmitMerchantOrder(request);
        }
        
        public SubmitMerchantOrderResponse doSubmitMerchantOrder(SubmitMerchantOrderRequest doSubmitMerchantOrderRequest1) {
            doSubmitMerchantOrderRequest inValue = new doSubmitMerchantOrderRequest();
            inValue.doSubmitMerchantOrderRequest1 = doSubmitMerchantOrderRequest1;
            doSubmitMerchantOrderResponse retVal = ((IABSWebService)(this)).doSubmitMerchantOrder(inValue);
            return retVal.doSubmitMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReturnMerchantOrderResponse IABSWebService.doReturnMerchantOrder(doReturnMerchantOrderRequest request) {
            return base.Channel.doReturnMerchantOrder(request);
        }
        
        public ReturnMerchantOrderResponse doReturnMerchantOrder(ReturnMerchantOrderRequest doReturnMerchantOrderRequest1) {
            doReturnMerchantOrderRequest inValue = new doReturnMerchantOrderRequest();
            inValue.doReturnMerchantOrderRequest1 = doReturnMerchantOrderRequest1;
            doReturnMerchantOrderResponse retVal = ((IABSWebService)(this)).doReturnMerchantOrder(inValue);
            return retVal.doReturnMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatementResponse IABSWebService.getStatement(getStatementRequest request) {
            return base.Channel.getStatement(request);
        }
        
        public StatementResponse getStatement(StatementRequest getStatementRequest1) {
            getStatementRequest inValue = new getStatementRequest();
            inValue.getStatementRequest1 = getStatementRequest1;
            getStatementResponse retVal = ((IABSWebService)(this)).getStatement(inValue);
            return retVal.getStatementResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountInfoResponse IABSWebService.getAccountInfo(getAccountInfoRequest request) {
            return base.Channel.getAccountInfo(request);
        }
        
        public AccountInfoResponse getAccountInfo(AccountInfoRequest getAccountInfoRequest1) {
            getAccountInfoRequest inValue = new getAccountInfoRequest();
            inValue.getAccountInfoRequest1 = getAccountInfoRequest1;
            getAccountInfoResponse retVal = ((IABSWebService)(this)).getAccountInfo(inValue);
            return retVal.getAccountInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDocumentInfoResponse IABSWebService.getDocumentInfo(getDocumentInfoRequest request) {
            return base.Channel.getDocumentInfo(request);
        }
        
        public DocumentInfoResponse getDocumentInfo(DocumentInfoRequest getDocumentInfoRequest1) {
            getDocumentInfoRequest inValue = new getDocumentInfoRequest();
            inValue.getDocumentInfoRequest1 = getDocumentInfoRequest1;
            getDocumentInfoResponse retVal = ((IABSWebService)(this)).getDocumentInfo(inValue);
            return retVal.getDocumentInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getParticipantInfoResponse IABSWebService.getParticipantInfo(getParticipantInfoRequest request) {
            return base.Channel.getParticipantInfo(request);
        }
        
        public ParticipantInfoResponse getParticipantInfo(ParticipantInfoRequest getParticipantInfoRequest1) {
            getParticipantInfoRequest inValue = new getParticipantInfoRequest();
            inValue.getParticipantInfoRequest1 = getParticipantInfoRequest1;
            getParticipantInfoResponse retVal = ((IABSWebService)(this)).getParticipantInfo(inValue);
            return retVal.getParticipantInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doChangeParticipantResponse IABSWebService.doChangeParticipant(doChangeParticipantRequest request) {
            return base.Channel.doChangeParticipant(request);
        }
        
        public ChangeParticipantResponse doChangeParticipant(ChangeParticipantRequest doChangeParticipantRequest1) {
            doChangeParticipantRequest inValue = new doChangeParticipantRequest();
            inValue.doChangeParticipantRequest1 = doChangeParticipantRequest1;
            doChangeParticipantResponse retVal = ((IABSWebService)(this)).doChangeParticipant(inValue);
            return retVal.doChangeParticipantResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssuePointsResponse IABSWebService.doIssuePoints(doIssuePointsRequest request) {
            return base.Channel.doIssuePoints(request);
        }
        
        public IssuePointsResponse doIssuePoints(IssuePointsRequest doIssuePointsRequest1) {
            doIssuePointsRequest inValue = new doIssuePointsRequest();
            inValue.doIssuePointsRequest1 = doIssuePointsRequest1;
            doIssuePointsResponse retVal = ((IABSWebService)(this)).doIssuePoints(inValue);
            return retVal.doIssuePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReversePointsResponse IABSWebService.doReversePoints(doReversePointsRequest request) {
            return base.Channel.doReversePoints(request);
        }
        
        public ReversePointsResponse doReversePoints(ReversePointsRequest doReversePointsRequest1) {
            doReversePointsRequest inValue = new doReversePointsRequest();
            inValue.doReversePointsRequest1 = doReversePointsRequest1;
            doReversePointsResponse retVal = ((IABSWebService)(this)).doReversePoints(inValue);
            return retVal.doReversePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssueAccountConfirmationResponse IABSWebService.doIssueAccountConfirmation(doIssueAccountConfirmationRequest request) {
            return base.Channel.doIssueAccountConfirmation(request);
        }
        
        public IssueAccountConfirmationResponse doIssueAccountConfirmation(IssueAccountConfirmationRequest doIssueAccountConfirmationRequest1) {
            doIssueAccountConfirmationRequest inValue = new doIssueAccountConfirmationRequest();
            inValue.doIssueAccountConfirmationRequest1 = doIssueAccountConfirmationRequest1;
            doIssueAccountConfirmationResponse retVal = ((IABSWebService)(this)).doIssueAccountConfirmation(inValue);
            return retVal.doIssueAccountConfirmationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssueAccountsResponse IABSWebService.doIssueAccounts(doIssueAccountsRequest request) {
            return base.Channel.doIssueAccounts(request);
        }
        
        public IssueAccountsResponse doIssueAccounts(IssueAccountsRequest doIssueAccountsRequest1) {
            doIssueAccountsRequest inValue = new doIssueAccountsRequest();
            inValue.doIssueAccountsRequest1 = doIssueAccountsRequest1;
            doIssueAccountsResponse retVal = ((IABSWebService)(this)).doIssueAccounts(inValue);
            return retVal.doIssueAccountsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReverseAccountResponse IABSWebService.doReverseAccount(doReverseAccountRequest request) {
            return base.Channel.doReverseAccount(request);
        }
        
        public ReverseAccountResponse doReverseAccount(ReverseAccountRequest doReverseAccountRequest1) {
            doReverseAccountRequest inValue = new doReverseAccountRequest();
            inValue.doReverseAccountRequest1 = doReverseAccountRequest1;
            doReverseAccountResponse retVal = ((IABSWebService)(this)).doReverseAccount(inValue);
            return retVal.doReverseAccountResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCardBalanceResponse IABSWebService.getCardBalance(getCardBalanceRequest request) {
            return base.Channel.getCardBalance(request);
        }
        
        public CardBalanceResponse getCardBalance(CardBalanceRequest getCardBalanceRequest1) {
            getCardBalanceRequest inValue = new getCardBalanceRequest();
            inValue.getCardBalanceRequest1 = getCardBalanceRequest1;
            getCardBalanceResponse retVal = ((IABSWebService)(this)).getCardBalance(inValue);
            return retVal.getCardBalanceResponse1;
        }
    }
}

namespace ABS_CardBalance {
    using ABS;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService")]
    public class PointBalanceRequest {
        
        private AccountRequest accountRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public AccountRequest accountRequest {
            get {
                return this.accountRequestField;
            }
            set {
                this.accountRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService")]
    public class PointBalanceFailure {
        
        private bool accountNumberErrorField;
        
        private string failureMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool accountNumberError {
            get {
                return this.accountNumberErrorField;
            }
            set {
                this.accountNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string failureMessage {
            get {
                return this.failureMessageField;
            }
            set {
                this.failureMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService")]
    public class CardBalanceRequest {
        
        private ParticipantRequest participantRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public ParticipantRequest participantRequest {
            get {
                return this.participantRequestField;
            }
            set {
                this.participantRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService")]
    public class ParticipantRequest {
        
        private string partnerIdentifierField;
        
        private string clientIdentifierField;
        
        private string clientNumberField;
        
        private string productNumberField;
        
        private string participantNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string partnerIdentifier {
            get {
                return this.partnerIdentifierField;
            }
            set {
                this.partnerIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string clientIdentifier {
            get {
                return this.clientIdentifierField;
            }
            set {
                this.clientIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string clientNumber {
            get {
                return this.clientNumberField;
            }
            set {
                this.clientNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string productNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string participantNumber {
            get {
                return this.participantNumberField;
            }
            set {
                this.participantNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService")]
    public class CardBalanceResponse {
        
        private string accountNumberField;
        
        private string cardBalanceField;
        
        private bool cardBalanceSuccessField;
        
        private PointBalanceFailure pointBalanceFailureField;
        
        private string publicMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string accountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string cardBalance {
            get {
                return this.cardBalanceField;
            }
            set {
                this.cardBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bool cardBalanceSuccess {
            get {
                return this.cardBalanceSuccessField;
            }
            set {
                this.cardBalanceSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public PointBalanceFailure pointBalanceFailure {
            get {
                return this.pointBalanceFailureField;
            }
            set {
                this.pointBalanceFailureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string publicMessage {
            get {
                return this.publicMessageField;
            }
            set {
                this.publicMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCardBalanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCardBalanceRequest", Namespace="https://abs.webservices.rewards.example/services/ABSWebService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CardBalanceRequest getCardBalanceRequest1;
        
        public getCardBalanceRequest() {
        }
        
        public getCardBalanceRequest(CardBalanceRequest getCardBalanceRequest1) {
            this.getCardBalanceRequest1 = getCardBalanceRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCardBalanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getCardBalanceResponse", Namespace="https://abs.webservices.rewards.example/services/ABSWebService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CardBalanceResponse getCardBalanceResponse1;
        
        public getCardBalanceResponse() {
        }
        
        public getCardBalanceResponse(CardBalanceResponse getCardBalanceResponse1) {
            this.getCardBalanceResponse1 = getCardBalanceResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService")]
    public class ReverseAccountFailure {
        
        private bool clientNumberErrorField;
        
        private bool productNumberErrorField;
        
        private bool projectNumberErrorField;
        
        private bool subprojectNumberErrorField;
        
        private bool externalReferenceNumberErrorField;
        
        private bool externalMerchantNumberErrorField;
        
        private bool preexistingTransactionErrorField;
        
        private string preexistingTransactionNumberField;
        
        private bool validationErrorField;
        
        private ValidationErrorType[] validationErrorTypeField;
        
        private string failureMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool clientNumberError {
            get {
                return this.clientNumberErrorField;
            }
            set {
                this.clientNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool productNumberError {
            get {
                return this.productNumberErrorField;
            }
            set {
                this.productNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bool projectNumberError {
            get {
                return this.projectNumberErrorField;
            }
            set {
                this.projectNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool subprojectNumberError {
            get {
                return this.subprojectNumberErrorField;
            }
            set {
                this.subprojectNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool externalReferenceNumberError {
            get {
                return this.externalReferenceNumberErrorField;
            }
            set {
                this.externalReferenceNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public bool externalMerchantNumberError {
            get {
                return this.externalMerchantNumberErrorField;
            }
            set {
                this.externalMerchantNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public bool preexistingTransactionError {
            get {
                return this.preexistingTransactionErrorField;
            }
            set {
                this.preexistingTransactionErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public string preexistingTransactionNumber {
            get {
                return this.preexistingTransactionNumberField;
            }
            set {
                this.preexistingTransactionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public bool validationError {
            get {
                return this.validationErrorField;
            }
            set {
                this.validationErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("validationErrorType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public ValidationErrorType[] validationErrorType {
            get {
                return this.validationErrorTypeField;
            }
            set {
                this.validationErrorTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public string failureMessage {
            get {
                return this.failureMessageField;
            }
            set {
                this.failureMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService")]
    public class ValidationErrorType {
        
        private string errorTypeCodeField;
        
        private string errorTypeMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string errorTypeCode {
            get {
                return this.errorTypeCodeField;
            }
            set {
                this.errorTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string errorTypeMessage {
            get {
                return this.errorTypeMessageField;
            }
            set {
                this.errorTypeMessageField = value;
            }
        }
    }
}
