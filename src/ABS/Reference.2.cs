namespace ABS {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ABSWebServiceClient : System.ServiceModel.ClientBase<IABSWebService>, IABSWebService {
        
        public ABSWebServiceClient() {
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
        
        public ABS_CardBalance.PointBalanceResponse getPointBalance(ABS_CardBalance.PointBalanceRequest getPointBalanceRequest1) {
            getPointBalanceRequest inValue = new getPointBalanceRequest();
            inValue.getPointBalanceRequest1 = getPointBalanceRequest1;
            getPointBalanceResponse retVal = ((IABSWebService)(this)).getPointBalance(inValue);
            return retVal.getPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountBalancesResponse IABSWebService.getAccountBalances(getAccountBalancesRequest request) {
            return base.Channel.getAccountBalances(request);
        }
        
        public ABS_CardBalanceSecondaryExamples.AccountBalancesResponse getAccountBalances(ABS_CardBalanceSecondaryExamples.AccountBalancesRequest getAccountBalancesRequest1) {
            getAccountBalancesRequest inValue = new getAccountBalancesRequest();
            inValue.getAccountBalancesRequest1 = getAccountBalancesRequest1;
            getAccountBalancesResponse retVal = ((IABSWebService)(this)).getAccountBalances(inValue);
            return retVal.getAccountBalancesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDocumentPointBalanceResponse IABSWebService.getDocumentPointBalance(getDocumentPointBalanceRequest request) {
            return base.Channel.getDocumentPointBalance(request);
        }
        
        public ABS_SecondaryTransactionExamples.DocumentPointBalanceResponse getDocumentPointBalance(ABS_SecondaryTransactionExamples.DocumentPointBalanceRequest getDocumentPointBalanceRequest1) {
            getDocumentPointBalanceRequest inValue = new getDocumentPointBalanceRequest();
            inValue.getDocumentPointBalanceRequest1 = getDocumentPointBalanceRequest1;
            getDocumentPointBalanceResponse retVal = ((IABSWebService)(this)).getDocumentPointBalance(inValue);
            return retVal.getDocumentPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doRedeemPointsResponse IABSWebService.doRedeemPoints(doRedeemPointsRequest request) {
            return base.Channel.doRedeemPoints(request);
        }
        
        public ABS_SecondaryTransactionExamples.RedeemPointsResponse doRedeemPoints(ABS_SecondaryTransactionExamples.RedeemPointsRequest doRedeemPointsRequest1) {
            doRedeemPointsRequest inValue = new doRedeemPointsRequest();
            inValue.doRedeemPointsRequest1 = doRedeemPointsRequest1;
            doRedeemPointsResponse retVal = ((IABSWebService)(this)).doRedeemPoints(inValue);
            return retVal.doRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doHoldPointsResponse IABSWebService.doHoldPoints(doHoldPointsRequest request) {
            return base.Channel.doHoldPoints(request);
        }
        
        public ABS_SecondaryTransactionExamples.HoldPointsResponse doHoldPoints(ABS_SecondaryTransactionExamples.HoldPointsRequest doHoldPointsRequest1) {
            doHoldPointsRequest inValue = new doHoldPointsRequest();
            inValue.doHoldPointsRequest1 = doHoldPointsRequest1;
            doHoldPointsResponse retVal = ((IABSWebService)(this)).doHoldPoints(inValue);
            return retVal.doHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doRemoveHoldPointsResponse IABSWebService.doRemoveHoldPoints(doRemoveHoldPointsRequest request) {
            return base.Channel.doRemoveHoldPoints(request);
        }
        
        public ABS_SecondaryTransactionExamples.RemoveHoldPointsResponse doRemoveHoldPoints(ABS_SecondaryTransactionExamples.RemoveHoldPointsRequest doRemoveHoldPointsRequest1) {
            doRemoveHoldPointsRequest inValue = new doRemoveHoldPointsRequest();
            inValue.doRemoveHoldPointsRequest1 = doRemoveHoldPointsRequest1;
            doRemoveHoldPointsResponse retVal = ((IABSWebService)(this)).doRemoveHoldPoints(inValue);
            return retVal.doRemoveHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doDocumentRedeemPointsResponse IABSWebService.doDocumentRedeemPoints(doDocumentRedeemPointsRequest request) {
            return base.Channel.doDocumentRedeemPoints(request);
        }
        
        public ABS_SecondaryTransactionExamples.DocumentRedeemPointsResponse doDocumentRedeemPoints(ABS_SecondaryTransactionExamples.DocumentRedeemPointsRequest doDocumentRedeemPointsRequest1) {
            doDocumentRedeemPointsRequest inValue = new doDocumentRedeemPointsRequest();
            inValue.doDocumentRedeemPointsRequest1 = doDocumentRedeemPointsRequest1;
            doDocumentRedeemPointsResponse retVal = ((IABSWebService)(this)).doDocumentRedeemPoints(inValue);
            return retVal.doDocumentRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReturnPointsResponse IABSWebService.doReturnPoints(doReturnPointsRequest request) {
            return base.Channel.doReturnPoints(request);
        }
        
        public ABS_SecondaryTransactionExamples.ReturnPointsResponse doReturnPoints(ABS_SecondaryTransactionExamples.ReturnPointsRequest doReturnPointsRequest1) {
            doReturnPointsRequest inValue = new doReturnPointsRequest();
            inValue.doReturnPointsRequest1 = doReturnPointsRequest1;
            doReturnPointsResponse retVal = ((IABSWebService)(this)).doReturnPoints(inValue);
            return retVal.doReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doDocumentReturnPointsResponse IABSWebService.doDocumentReturnPoints(doDocumentReturnPointsRequest request) {
            return base.Channel.doDocumentReturnPoints(request);
        }
        
        public ABS_SecondaryTransactionExamples.DocumentReturnPointsResponse doDocumentReturnPoints(ABS_SecondaryTransactionExamples.DocumentReturnPointsRequest doDocumentReturnPointsRequest1) {
            doDocumentReturnPointsRequest inValue = new doDocumentReturnPointsRequest();
            inValue.doDocumentReturnPointsRequest1 = doDocumentReturnPointsRequest1;
            doDocumentReturnPointsResponse retVal = ((IABSWebService)(this)).doDocumentReturnPoints(inValue);
            return retVal.doDocumentReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSubmitMerchantOrderResponse IABSWebService.doSubmitMerchantOrder(doSubmitMerchantOrderRequest request) {
            return base.Channel.doSubmitMerchantOrder(request);
        }
        
        public ABS_SecondaryTransactionExamples.SubmitMerchantOrderResponse doSubmitMerchantOrder(ABS_SecondaryTransactionExamples.SubmitMerchantOrderRequest doSubmitMerchantOrderRequest1) {
            doSubmitMerchantOrderRequest inValue = new doSubmitMerchantOrderRequest();
            inValue.doSubmitMerchantOrderRequest1 = doSubmitMerchantOrderRequest1;
            doSubmitMerchantOrderResponse retVal = ((IABSWebService)(this)).doSubmitMerchantOrder(inValue);
            return retVal.doSubmitMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReturnMerchantOrderResponse IABSWebService.doReturnMerchantOrder(doReturnMerchantOrderRequest request) {
            return base.Channel.doReturnMerchantOrder(request);
        }
        
        public ABS_SecondaryTransactionExamples.ReturnMerchantOrderResponse doReturnMerchantOrder(ABS_SecondaryTransactionExamples.ReturnMerchantOrderRequest doReturnMerchantOrderRequest1) {
            doReturnMerchantOrderRequest inValue = new doReturnMerchantOrderRequest();
            inValue.doReturnMerchantOrderRequest1 = doReturnMerchantOrderRequest1;
            doReturnMerchantOrderResponse retVal = ((IABSWebService)(this)).doReturnMerchantOrder(inValue);
            return retVal.doReturnMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatementResponse IABSWebService.getStatement(getStatementRequest request) {
            return base.Channel.getStatement(request);
        }
        
        public ABS_CardBalance.StatementResponse getStatement(ABS_CardBalance.StatementRequest getStatementRequest1) {
            getStatementRequest inValue = new getStatementRequest();
            inValue.getStatementRequest1 = getStatementRequest1;
            getStatementResponse retVal = ((IABSWebService)(this)).getStatement(inValue);
            return retVal.getStatementResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountInfoResponse IABSWebService.getAccountInfo(getAccountInfoRequest request) {
            return base.Channel.getAccountInfo(request);
        }
        
        public ABS_CardBalance_PrimaryAndSecondary.AccountInfoResponse getAccountInfo(ABS_CardBalance_PrimaryAndSecondary.AccountInfoRequest getAccountInfoRequest1) {
            getAccountInfoRequest inValue = new getAccountInfoRequest();
            inValue.getAccountInfoRequest1 = getAccountInfoRequest1;
            getAccountInfoResponse retVal = ((IABSWebService)(this)).getAccountInfo(inValue);
            return retVal.getAccountInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDocumentInfoResponse IABSWebService.getDocumentInfo(getDocumentInfoRequest request) {
            return base.Channel.getDocumentInfo(request);
        }
        
        public ABS_SecondaryTransactionExamples.DocumentInfoResponse getDocumentInfo(ABS_SecondaryTransactionExamples.DocumentInfoRequest getDocumentInfoRequest1) {
            getDocumentInfoRequest inValue = new getDocumentInfoRequest();
            inValue.getDocumentInfoRequest1 = getDocumentInfoRequest1;
            getDocumentInfoResponse retVal = ((IABSWebService)(this)).getDocumentInfo(inValue);
            return retVal.getDocumentInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getParticipantInfoResponse IABSWebService.getParticipantInfo(getParticipantInfoRequest request) {
            return base.Channel.getParticipantInfo(request);
        }
        
        public ABS_SecondaryTransactionExamples.ParticipantInfoResponse getParticipantInfo(ABS_SecondaryTransactionExamples.ParticipantInfoRequest getParticipantInfoRequest1) {
            getParticipantInfoRequest inValue = new getParticipantInfoRequest();
            inValue.getParticipantInfoRequest1 = getParticipantInfoRequest1;
            getParticipantInfoResponse retVal = ((IABSWebService)(this)).getParticipantInfo(inValue);
            return retVal.getParticipantInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doChangeParticipantResponse IABSWebService.doChangeParticipant(doChangeParticipantRequest request) {
            return base.Channel.doChangeParticipant(request);
        }
        
        public ABS_SecondaryTransactionExamples.ChangeParticipantResponse doChangeParticipant(ABS_SecondaryTransactionExamples.ChangeParticipantRequest doChangeParticipantRequest1) {
            doChangeParticipantRequest inValue = new doChangeParticipantRequest();
            inValue.doChangeParticipantRequest1 = doChangeParticipantRequest1;
            doChangeParticipantResponse retVal = ((IABSWebService)(this)).doChangeParticipant(inValue);
            return retVal.doChangeParticipantResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssuePointsResponse IABSWebService.doIssuePoints(doIssuePointsRequest request) {
            return base.Channel.doIssuePoints(request);
        }
        
        public ABS_SecondaryTransactionExamples.IssuePointsResponse doIssuePoints(ABS_SecondaryTransactionExamples.IssuePointsRequest doIssuePointsRequest1) {
            doIssuePointsRequest inValue = new doIssuePointsRequest();
            inValue.doIssuePointsRequest1 = doIssuePointsRequest1;
            doIssuePointsResponse retVal = ((IABSWebService)(this)).doIssuePoints(inValue);
            return retVal.doIssuePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReversePointsResponse IABSWebService.doReversePoints(doReversePointsRequest request) {
            return base.Channel.doReversePoints(request);
        }
        
        public ABS_SecondaryTransactionExamples.ReversePointsResponse doReversePoints(ABS_SecondaryTransactionExamples.ReversePointsRequest doReversePointsRequest1) {
            doReversePointsRequest inValue = new doReversePointsRequest();
            inValue.doReversePointsRequest1 = doReversePointsRequest1;
            doReversePointsResponse retVal = ((IABSWebService)(this)).doReversePoints(inValue);
            return retVal.doReversePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssueAccountConfirmationResponse IABSWebService.doIssueAccountConfirmation(doIssueAccountConfirmationRequest request) {
            return base.Channel.doIssueAccountConfirmation(request);
        }
        
        public ABS_CardBalance.IssueAccountConfirmationResponse doIssueAccountConfirmation(ABS_CardBalance.IssueAccountConfirmationRequest doIssueAccountConfirmationRequest1) {
            doIssueAccountConfirmationRequest inValue = new doIssueAccountConfirmationRequest();
            inValue.doIssueAccountConfirmationRequest1 = doIssueAccountConfirmationRequest1;
            doIssueAccountConfirmationResponse retVal = ((IABSWebService)(this)).doIssueAccountConfirmation(inValue);
            return retVal.doIssueAccountConfirmationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssueAccountsResponse IABSWebService.doIssueAccounts(doIssueAccountsRequest request) {
            return base.Channel.doIssueAccounts(request);
        }
        
        public ABS_SecondaryTransactionExamples.IssueAccountsResponse doIssueAccounts(ABS_SecondaryTransactionExamples.IssueAccountsRequest doIssueAccountsRequest1) {
            doIssueAccountsRequest inValue = new doIssueAccountsRequest();
            inValue.doIssueAccountsRequest1 = doIssueAccountsRequest1;
            doIssueAccountsResponse retVal = ((IABSWebService)(this)).doIssueAccounts(inValue);
            return retVal.doIssueAccountsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReverseAccountResponse IABSWebService.doReverseAccount(doReverseAccountRequest request) {
            return base.Channel.doReverseAccount(request);
        }
        
        public ABS_SecondaryTransactionExamples.ReverseAccountResponse doReverseAccount(ABS_SecondaryTransactionExamples.ReverseAccountRequest doReverseAccountRequest1) {
            doReverseAccountRequest inValue = new doReverseAccountRequest();
            inValue.doReverseAccountRequest1 = doReverseAccountRequest1;
            doReverseAccountResponse retVal = ((IABSWebService)(this)).doReverseAccount(inValue);
            return retVal.doReverseAccountResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCardBalanceResponse IABSWebService.getCardBalance(getCardBalanceRequest request) {
            return base.Channel.getCardBalance(request);
        }
        
        public ABS_CardBalance.CardBalanceResponse getCardBalance(ABS_CardBalance.CardBalanceRequest getCardBalanceRequest1) {
            getCardBalanceRequest inValue = new getCardBalanceRequest();
            inValue.getCardBalanceRequest1 = getCardBalanceRequest1;
            getCardBalanceResponse retVal = ((IABSWebService)(this)).getCardBalance(inValue);
            return retVal.getCardBalanceResponse1;
        }
    }
}

namespace ABS_CardBalance {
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
