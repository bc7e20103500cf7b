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
