namespace ABS_CardBalance {
    using ABS;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ABSWebServiceClient : System.ServiceModel.ClientBase<ABSWebService>, ABSWebService {
        public ABSWebServiceClient() : 
                base(ABS.ABSWebServiceClient.DefaultBinding(), ABS.ABSWebServiceClient.DefaultEndpointAddress()) {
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
        getPointBalanceResponse ABSWebService.getPointBalance(getPointBalanceRequest request) {
            return base.Channel.getPointBalance(request);
        }
        
        public ABS.PointBalanceResponse getPointBalance(ABS.PointBalanceRequest getPointBalanceRequest1) {
            getPointBalanceRequest inValue = new getPointBalanceRequest();
            inValue.getPointBalanceRequest1 = getPointBalanceRequest1;
            getPointBalanceResponse retVal = ((ABSWebService)(this)).getPointBalance(inValue);
            return retVal.getPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPointBalanceResponse> ABSWebService.getPointBalanceAsync(getPointBalanceRequest request) {
            return base.Channel.getPointBalanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.getPointBalanceResponse> getPointBalanceAsync(ABS.PointBalanceRequest getPointBalanceRequest1) {
            getPointBalanceRequest inValue = new getPointBalanceRequest();
            inValue.getPointBalanceRequest1 = getPointBalanceRequest1;
            return ((ABSWebService)(this)).getPointBalanceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountBalancesResponse ABSWebService.getAccountBalances(getAccountBalancesRequest request) {
            return base.Channel.getAccountBalances(request);
        }
        
        public ABS.AccountBalancesResponse getAccountBalances(ABS.AccountBalancesRequest getAccountBalancesRequest1) {
            getAccountBalancesRequest inValue = new getAccountBalancesRequest();
            inValue.getAccountBalancesRequest1 = getAccountBalancesRequest1;
            getAccountBalancesResponse retVal = ((ABSWebService)(this)).getAccountBalances(inValue);
            return retVal.getAccountBalancesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccountBalancesResponse> ABSWebService.getAccountBalancesAsync(getAccountBalancesRequest request) {
            return base.Channel.getAccountBalancesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.getAccountBalancesResponse> getAccountBalancesAsync(ABS.AccountBalancesRequest getAccountBalancesRequest1) {
            getAccountBalancesRequest inValue = new getAccountBalancesRequest();
            inValue.getAccountBalancesRequest1 = getAccountBalancesRequest1;
            return ((ABSWebService)(this)).getAccountBalancesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDocumentPointBalanceResponse ABSWebService.getDocumentPointBalance(getDocumentPointBalanceRequest request) {
            return base.Channel.getDocumentPointBalance(request);
        }
        
        public ABS.DocumentPointBalanceResponse getDocumentPointBalance(ABS.DocumentPointBalanceRequest getDocumentPointBalanceRequest1) {
            getDocumentPointBalanceRequest inValue = new getDocumentPointBalanceRequest();
            inValue.getDocumentPointBalanceRequest1 = getDocumentPointBalanceRequest1;
            getDocumentPointBalanceResponse retVal = ((ABSWebService)(this)).getDocumentPointBalance(inValue);
            return retVal.getDocumentPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentPointBalanceResponse> ABSWebService.getDocumentPointBalanceAsync(getDocumentPointBalanceRequest request) {
            return base.Channel.getDocumentPointBalanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.getDocumentPointBalanceResponse> getDocumentPointBalanceAsync(ABS.DocumentPointBalanceRequest getDocumentPointBalanceRequest1) {
            getDocumentPointBalanceRequest inValue = new getDocumentPointBalanceRequest();
            inValue.getDocumentPointBalanceRequest1 = getDocumentPointBalanceRequest1;
            return ((ABSWebService)(this)).getDocumentPointBalanceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doRedeemPointsResponse ABSWebService.doRedeemPoints(doRedeemPointsRequest request) {
            return base.Channel.doRedeemPoints(request);
        }
        
        public ABS.RedeemPointsResponse doRedeemPoints(ABS.RedeemPointsRequest doRedeemPointsRequest1) {
            doRedeemPointsRequest inValue = new doRedeemPointsRequest();
            inValue.doRedeemPointsRequest1 = doRedeemPointsRequest1;
            doRedeemPointsResponse retVal = ((ABSWebService)(this)).doRedeemPoints(inValue);
            return retVal.doRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doRedeemPointsResponse> ABSWebService.doRedeemPointsAsync(doRedeemPointsRequest request) {
            return base.Channel.doRedeemPointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doRedeemPointsResponse> doRedeemPointsAsync(ABS.RedeemPointsRequest doRedeemPointsRequest1) {
            doRedeemPointsRequest inValue = new doRedeemPointsRequest();
            inValue.doRedeemPointsRequest1 = doRedeemPointsRequest1;
            return ((ABSWebService)(this)).doRedeemPointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doHoldPointsResponse ABSWebService.doHoldPoints(doHoldPointsRequest request) {
            return base.Channel.doHoldPoints(request);
        }
        
        public ABS.HoldPointsResponse doHoldPoints(ABS.HoldPointsRequest doHoldPointsRequest1) {
            doHoldPointsRequest inValue = new doHoldPointsRequest();
            inValue.doHoldPointsRequest1 = doHoldPointsRequest1;
            doHoldPointsResponse retVal = ((ABSWebService)(this)).doHoldPoints(inValue);
            return retVal.doHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doHoldPointsResponse> ABSWebService.doHoldPointsAsync(doHoldPointsRequest request) {
            return base.Channel.doHoldPointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doHoldPointsResponse> doHoldPointsAsync(ABS.HoldPointsRequest doHoldPointsRequest1) {
            doHoldPointsRequest inValue = new doHoldPointsRequest();
            inValue.doHoldPointsRequest1 = doHoldPointsRequest1;
            return ((ABSWebService)(this)).doHoldPointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doRemoveHoldPointsResponse ABSWebService.doRemoveHoldPoints(doRemoveHoldPointsRequest request) {
            return base.Channel.doRemoveHoldPoints(request);
        }
        
        public ABS.RemoveHoldPointsResponse doRemoveHoldPoints(ABS.RemoveHoldPointsRequest doRemoveHoldPointsRequest1) {
            doRemoveHoldPointsRequest inValue = new doRemoveHoldPointsRequest();
            inValue.doRemoveHoldPointsRequest1 = doRemoveHoldPointsRequest1;
            doRemoveHoldPointsResponse retVal = ((ABSWebService)(this)).doRemoveHoldPoints(inValue);
            return retVal.doRemoveHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doRemoveHoldPointsResponse> ABSWebService.doRemoveHoldPointsAsync(doRemoveHoldPointsRequest request) {
            return base.Channel.doRemoveHoldPointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doRemoveHoldPointsResponse> doRemoveHoldPointsAsync(ABS.RemoveHoldPointsRequest doRemoveHoldPointsRequest1) {
            doRemoveHoldPointsRequest inValue = new doRemoveHoldPointsRequest();
            inValue.doRemoveHoldPointsRequest1 = doRemoveHoldPointsRequest1;
            return ((ABSWebService)(this)).doRemoveHoldPointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doDocumentRedeemPointsResponse ABSWebService.doDocumentRedeemPoints(doDocumentRedeemPointsRequest request) {
            return base.Channel.doDocumentRedeemPoints(request);
        }
        
        public ABS.DocumentRedeemPointsResponse doDocumentRedeemPoints(ABS.DocumentRedeemPointsRequest doDocumentRedeemPointsRequest1) {
            doDocumentRedeemPointsRequest inValue = new doDocumentRedeemPointsRequest();
            inValue.doDocumentRedeemPointsRequest1 = doDocumentRedeemPointsRequest1;
            doDocumentRedeemPointsResponse retVal = ((ABSWebService)(this)).doDocumentRedeemPoints(inValue);
            return retVal.doDocumentRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doDocumentRedeemPointsResponse> ABSWebService.doDocumentRedeemPointsAsync(doDocumentRedeemPointsRequest request) {
            return base.Channel.doDocumentRedeemPointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doDocumentRedeemPointsResponse> doDocumentRedeemPointsAsync(ABS.DocumentRedeemPointsRequest doDocumentRedeemPointsRequest1) {
            doDocumentRedeemPointsRequest inValue = new doDocumentRedeemPointsRequest();
            inValue.doDocumentRedeemPointsRequest1 = doDocumentRedeemPointsRequest1;
            return ((ABSWebService)(this)).doDocumentRedeemPointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReturnPointsResponse ABSWebService.doReturnPoints(doReturnPointsRequest request) {
            return base.Channel.doReturnPoints(request);
        }
        
        public ABS.ReturnPointsResponse doReturnPoints(ABS.ReturnPointsRequest doReturnPointsRequest1) {
            doReturnPointsRequest inValue = new doReturnPointsRequest();
            inValue.doReturnPointsRequest1 = doReturnPointsRequest1;
            doReturnPointsResponse retVal = ((ABSWebService)(this)).doReturnPoints(inValue);
            return retVal.doReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doReturnPointsResponse> ABSWebService.doReturnPointsAsync(doReturnPointsRequest request) {
            return base.Channel.doReturnPointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doReturnPointsResponse> doReturnPointsAsync(ABS.ReturnPointsRequest doReturnPointsRequest1) {
            doReturnPointsRequest inValue = new doReturnPointsRequest();
            inValue.doReturnPointsRequest1 = doReturnPointsRequest1;
            return ((ABSWebService)(this)).doReturnPointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doDocumentReturnPointsResponse ABSWebService.doDocumentReturnPoints(doDocumentReturnPointsRequest request) {
            return base.Channel.doDocumentReturnPoints(request);
        }
        
        public ABS.DocumentReturnPointsResponse doDocumentReturnPoints(ABS.DocumentReturnPointsRequest doDocumentReturnPointsRequest1) {
            doDocumentReturnPointsRequest inValue = new doDocumentReturnPointsRequest();
            inValue.doDocumentReturnPointsRequest1 = doDocumentReturnPointsRequest1;
            doDocumentReturnPointsResponse retVal = ((ABSWebService)(this)).doDocumentReturnPoints(inValue);
            return retVal.doDocumentReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doDocumentReturnPointsResponse> ABSWebService.doDocumentReturnPointsAsync(doDocumentReturnPointsRequest request) {
            return base.Channel.doDocumentReturnPointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doDocumentReturnPointsResponse> doDocumentReturnPointsAsync(ABS.DocumentReturnPointsRequest doDocumentReturnPointsRequest1) {
            doDocumentReturnPointsRequest inValue = new doDocumentReturnPointsRequest();
            inValue.doDocumentReturnPointsRequest1 = doDocumentReturnPointsRequest1;
            return ((ABSWebService)(this)).doDocumentReturnPointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSubmitMerchantOrderResponse ABSWebService.doSubmitMerchantOrder(doSubmitMerchantOrderRequest request) {
            return base.Channel.doSubmitMerchantOrder(request);
        }
        
        public ABS.SubmitMerchantOrderResponse doSubmitMerchantOrder(ABS.SubmitMerchantOrderRequest doSubmitMerchantOrderRequest1) {
            doSubmitMerchantOrderRequest inValue = new doSubmitMerchantOrderRequest();
            inValue.doSubmitMerchantOrderRequest1 = doSubmitMerchantOrderRequest1;
            doSubmitMerchantOrderResponse retVal = ((ABSWebService)(this)).doSubmitMerchantOrder(inValue);
            return retVal.doSubmitMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doSubmitMerchantOrderResponse> ABSWebService.doSubmitMerchantOrderAsync(doSubmitMerchantOrderRequest request) {
            return base.Channel.doSubmitMerchantOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doSubmitMerchantOrderResponse> doSubmitMerchantOrderAsync(ABS.SubmitMerchantOrderRequest doSubmitMerchantOrderRequest1) {
            doSubmitMerchantOrderRequest inValue = new doSubmitMerchantOrderRequest();
            inValue.doSubmitMerchantOrderRequest1 = doSubmitMerchantOrderRequest1;
            return ((ABSWebService)(this)).doSubmitMerchantOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReturnMerchantOrderResponse ABSWebService.doReturnMerchantOrder(doReturnMerchantOrderRequest request) {
            return base.Channel.doReturnMerchantOrder(request);
        }
        
        public ABS.ReturnMerchantOrderResponse doReturnMerchantOrder(ABS.ReturnMerchantOrderRequest doReturnMerchantOrderRequest1) {
            doReturnMerchantOrderRequest inValue = new doReturnMerchantOrderRequest();
            inValue.doReturnMerchantOrderRequest1 = doReturnMerchantOrderRequest1;
            doReturnMerchantOrderResponse retVal = ((ABSWebService)(this)).doReturnMerchantOrder(inValue);
            return retVal.doReturnMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doReturnMerchantOrderResponse> ABSWebService.doReturnMerchantOrderAsync(doReturnMerchantOrderRequest request) {
            return base.Channel.doReturnMerchantOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doReturnMerchantOrderResponse> doReturnMerchantOrderAsync(ABS.ReturnMerchantOrderRequest doReturnMerchantOrderRequest1) {
            doReturnMerchantOrderRequest inValue = new doReturnMerchantOrderRequest();
            inValue.doReturnMerchantOrderRequest1 = doReturnMerchantOrderRequest1;
            return ((ABSWebService)(this)).doReturnMerchantOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatementResponse ABSWebService.getStatement(getStatementRequest request) {
            return base.Channel.getStatement(request);
        }
        
        public ABS.StatementResponse getStatement(ABS.StatementRequest getStatementRequest1) {
            getStatementRequest inValue = new getStatementRequest();
            inValue.getStatementRequest1 = getStatementRequest1;
            getStatementResponse retVal = ((ABSWebService)(this)).getStatement(inValue);
            return retVal.getStatementResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getStatementResponse> ABSWebService.getStatementAsync(getStatementRequest request) {
            return base.Channel.getStatementAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.getStatementResponse> getStatementAsync(ABS.StatementRequest getStatementRequest1) {
            getStatementRequest inValue = new getStatementRequest();
            inValue.getStatementRequest1 = getStatementRequest1;
            return ((ABSWebService)(this)).getStatementAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountInfoResponse ABSWebService.getAccountInfo(getAccountInfoRequest request) {
            return base.Channel.getAccountInfo(request);
        }
        
        public ABS.AccountInfoResponse getAccountInfo(ABS.AccountInfoRequest getAccountInfoRequest1) {
            getAccountInfoRequest inValue = new getAccountInfoRequest();
            inValue.getAccountInfoRequest1 = getAccountInfoRequest1;
            getAccountInfoResponse retVal = ((ABSWebService)(this)).getAccountInfo(inValue);
            return retVal.getAccountInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccountInfoResponse> ABSWebService.getAccountInfoAsync(getAccountInfoRequest request) {
            return base.Channel.getAccountInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.getAccountInfoResponse> getAccountInfoAsync(ABS.AccountInfoRequest getAccountInfoRequest1) {
            getAccountInfoRequest inValue = new getAccountInfoRequest();
            inValue.getAccountInfoRequest1 = getAccountInfoRequest1;
            return ((ABSWebService)(this)).getAccountInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDocumentInfoResponse ABSWebService.getDocumentInfo(getDocumentInfoRequest request) {
            return base.Channel.getDocumentInfo(request);
        }
        
        public ABS.DocumentInfoResponse getDocumentInfo(ABS.DocumentInfoRequest getDocumentInfoRequest1) {
            getDocumentInfoRequest inValue = new getDocumentInfoRequest();
            inValue.getDocumentInfoRequest1 = getDocumentInfoRequest1;
            getDocumentInfoResponse retVal = ((ABSWebService)(this)).getDocumentInfo(inValue);
            return retVal.getDocumentInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentInfoResponse> ABSWebService.getDocumentInfoAsync(getDocumentInfoRequest request) {
            return base.Channel.getDocumentInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.getDocumentInfoResponse> getDocumentInfoAsync(ABS.DocumentInfoRequest getDocumentInfoRequest1) {
            getDocumentInfoRequest inValue = new getDocumentInfoRequest();
            inValue.getDocumentInfoRequest1 = getDocumentInfoRequest1;
            return ((ABSWebService)(this)).getDocumentInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getParticipantInfoResponse ABSWebService.getParticipantInfo(getParticipantInfoRequest request) {
            return base.Channel.getParticipantInfo(request);
        }
        
        public ABS.ParticipantInfoResponse getParticipantInfo(ABS.ParticipantInfoRequest getParticipantInfoRequest1) {
            getParticipantInfoRequest inValue = new getParticipantInfoRequest();
            inValue.getParticipantInfoRequest1 = getParticipantInfoRequest1;
            getParticipantInfoResponse retVal = ((ABSWebService)(this)).getParticipantInfo(inValue);
            return retVal.getParticipantInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getParticipantInfoResponse> ABSWebService.getParticipantInfoAsync(getParticipantInfoRequest request) {
            return base.Channel.getParticipantInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.getParticipantInfoResponse> getParticipantInfoAsync(ABS.ParticipantInfoRequest getParticipantInfoRequest1) {
            getParticipantInfoRequest inValue = new getParticipantInfoRequest();
            inValue.getParticipantInfoRequest1 = getParticipantInfoRequest1;
            return ((ABSWebService)(this)).getParticipantInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doChangeParticipantResponse ABSWebService.doChangeParticipant(doChangeParticipantRequest request) {
            return base.Channel.doChangeParticipant(request);
        }
        
        public ABS.ChangeParticipantResponse doChangeParticipant(ABS.ChangeParticipantRequest doChangeParticipantRequest1) {
            doChangeParticipantRequest inValue = new doChangeParticipantRequest();
            inValue.doChangeParticipantRequest1 = doChangeParticipantRequest1;
            doChangeParticipantResponse retVal = ((ABSWebService)(this)).doChangeParticipant(inValue);
            return retVal.doChangeParticipantResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doChangeParticipantResponse> ABSWebService.doChangeParticipantAsync(doChangeParticipantRequest request) {
            return base.Channel.doChangeParticipantAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doChangeParticipantResponse> doChangeParticipantAsync(ABS.ChangeParticipantRequest doChangeParticipantRequest1) {
            doChangeParticipantRequest inValue = new doChangeParticipantRequest();
            inValue.doChangeParticipantRequest1 = doChangeParticipantRequest1;
            return ((ABSWebService)(this)).doChangeParticipantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssuePointsResponse ABSWebService.doIssuePoints(doIssuePointsRequest request) {
            return base.Channel.doIssuePoints(request);
        }
        
        public ABS.IssuePointsResponse doIssuePoints(ABS.IssuePointsRequest doIssuePointsRequest1) {
            doIssuePointsRequest inValue = new doIssuePointsRequest();
            inValue.doIssuePointsRequest1 = doIssuePointsRequest1;
            doIssuePointsResponse retVal = ((ABSWebService)(this)).doIssuePoints(inValue);
            return retVal.doIssuePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doIssuePointsResponse> ABSWebService.doIssuePointsAsync(doIssuePointsRequest request) {
            return base.Channel.doIssuePointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doIssuePointsResponse> doIssuePointsAsync(ABS.IssuePointsRequest doIssuePointsRequest1) {
            doIssuePointsRequest inValue = new doIssuePointsRequest();
            inValue.doIssuePointsRequest1 = doIssuePointsRequest1;
            return ((ABSWebService)(this)).doIssuePointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReversePointsResponse ABSWebService.doReversePoints(doReversePointsRequest request) {
            return base.Channel.doReversePoints(request);
        }
        
        public ABS.ReversePointsResponse doReversePoints(ABS.ReversePointsRequest doReversePointsRequest1) {
            doReversePointsRequest inValue = new doReversePointsRequest();
            inValue.doReversePointsRequest1 = doReversePointsRequest1;
            doReversePointsResponse retVal = ((ABSWebService)(this)).doReversePoints(inValue);
            return retVal.doReversePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doReversePointsResponse> ABSWebService.doReversePointsAsync(doReversePointsRequest request) {
            return base.Channel.doReversePointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doReversePointsResponse> doReversePointsAsync(ABS.ReversePointsRequest doReversePointsRequest1) {
            doReversePointsRequest inValue = new doReversePointsRequest();
            inValue.doReversePointsRequest1 = doReversePointsRequest1;
            return ((ABSWebService)(this)).doReversePointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssueAccountConfirmationResponse ABSWebService.doIssueAccountConfirmation(doIssueAccountConfirmationRequest request) {
            return base.Channel.doIssueAccountConfirmation(request);
        }
        
        public ABS.IssueAccountConfirmationResponse doIssueAccountConfirmation(ABS.IssueAccountConfirmationRequest doIssueAccountConfirmationRequest1) {
            doIssueAccountConfirmationRequest inValue = new doIssueAccountConfirmationRequest();
            inValue.doIssueAccountConfirmationRequest1 = doIssueAccountConfirmationRequest1;
            doIssueAccountConfirmationResponse retVal = ((ABSWebService)(this)).doIssueAccountConfirmation(inValue);
            return retVal.doIssueAccountConfirmationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doIssueAccountConfirmationResponse> ABSWebService.doIssueAccountConfirmationAsync(doIssueAccountConfirmationRequest request) {
            return base.Channel.doIssueAccountConfirmationAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doIssueAccountConfirmationResponse> doIssueAccountConfirmationAsync(ABS.IssueAccountConfirmationRequest doIssueAccountConfirmationRequest1) {
            doIssueAccountConfirmationRequest inValue = new doIssueAccountConfirmationRequest();
            inValue.doIssueAccountConfirmationRequest1 = doIssueAccountConfirmationRequest1;
            return ((ABSWebService)(this)).doIssueAccountConfirmationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doIssueAccountsResponse ABSWebService.doIssueAccounts(doIssueAccountsRequest request) {
            return base.Channel.doIssueAccounts(request);
        }
        
        public ABS.IssueAccountsResponse doIssueAccounts(ABS.IssueAccountsRequest doIssueAccountsRequest1) {
            doIssueAccountsRequest inValue = new doIssueAccountsRequest();
            inValue.doIssueAccountsRequest1 = doIssueAccountsRequest1;
            doIssueAccountsResponse retVal = ((ABSWebService)(this)).doIssueAccounts(inValue);
            return retVal.doIssueAccountsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doIssueAccountsResponse> ABSWebService.doIssueAccountsAsync(doIssueAccountsRequest request) {
            return base.Channel.doIssueAccountsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doIssueAccountsResponse> doIssueAccountsAsync(ABS.IssueAccountsRequest doIssueAccountsRequest1) {
            doIssueAccountsRequest inValue = new doIssueAccountsRequest();
            inValue.doIssueAccountsRequest1 = doIssueAccountsRequest1;
            return ((ABSWebService)(this)).doIssueAccountsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doReverseAccountResponse ABSWebService.doReverseAccount(doReverseAccountRequest request) {
            return base.Channel.doReverseAccount(request);
        }
        
        public ABS.ReverseAccountResponse doReverseAccount(ABS.ReverseAccountRequest doReverseAccountRequest1) {
            doReverseAccountRequest inValue = new doReverseAccountRequest();
            inValue.doReverseAccountRequest1 = doReverseAccountRequest1;
            doReverseAccountResponse retVal = ((ABSWebService)(this)).doReverseAccount(inValue);
            return retVal.doReverseAccountResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doReverseAccountResponse> ABSWebService.doReverseAccountAsync(doReverseAccountRequest request) {
            return base.Channel.doReverseAccountAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS.doReverseAccountResponse> doReverseAccountAsync(ABS.ReverseAccountRequest doReverseAccountRequest1) {
            doReverseAccountRequest inValue = new doReverseAccountRequest();
            inValue.doReverseAccountRequest1 = doReverseAccountRequest1;
            return ((ABSWebService)(this)).doReverseAccountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCardBalanceResponse ABSWebService.getCardBalance(getCardBalanceRequest request) {
            return base.Channel.getCardBalance(request);
        }
        
        public ABS_CardBalance.CardBalanceResponse getCardBalance(ABS_CardBalance.CardBalanceRequest getCardBalanceRequest1) {
            getCardBalanceRequest inValue = new getCardBalanceRequest();
            inValue.getCardBalanceRequest1 = getCardBalanceRequest1;
            getCardBalanceResponse retVal = ((ABSWebService)(this)).getCardBalance(inValue);
            return retVal.getCardBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCardBalanceResponse> ABSWebService.getCardBalanceAsync(getCardBalanceRequest request) {
            return base.Channel.getCardBalanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<ABS_CardBalance.getCardBalanceResponse> getCardBalanceAsync(ABS_CardBalance.CardBalanceRequest getCardBalanceRequest1) {
            getCardBalanceRequest inValue = new getCardBalanceRequest();
            inValue.getCardBalanceRequest1 = getCardBalanceRequest1;
            return ((ABSWebService)(this)).getCardBalanceAsync(inValue);
        }
    }
}
