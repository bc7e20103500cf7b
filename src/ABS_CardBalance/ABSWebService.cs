namespace ABS_CardBalance {
    using ABS;
    using System.ServiceModel;
    using System;
    
    
    /// <summary>
    /// ABS Web Service API
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService", ConfigurationName="ABSWebService")]
    public interface ABSWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getPointBalance", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getPointBalance", Name="getPointBalanceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getPointBalanceResponse getPointBalance(getPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getPointBalance", ReplyAction="*")]
        System.Threading.Tasks.Task<getPointBalanceResponse> getPointBalanceAsync(getPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountBalances", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountBalances", Name="getAccountBalancesException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getAccountBalancesResponse getAccountBalances(getAccountBalancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountBalances", ReplyAction="*")]
        System.Threading.Tasks.Task<getAccountBalancesResponse> getAccountBalancesAsync(getAccountBalancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentPointBalance", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentPointBalance", Name="getDocumentPointBalanceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getDocumentPointBalanceResponse getDocumentPointBalance(getDocumentPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentPointBalance", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentPointBalanceResponse> getDocumentPointBalanceAsync(getDocumentPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doRedeemPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doRedeemPoints", Name="doRedeemPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doRedeemPointsResponse doRedeemPoints(doRedeemPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doRedeemPoints", ReplyAction="*")]
        System.Threading.Tasks.Task<doRedeemPointsResponse> doRedeemPointsAsync(doRedeemPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doHoldPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doHoldPoints", Name="doHoldPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doHoldPointsResponse doHoldPoints(doHoldPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doHoldPoints", ReplyAction="*")]
        System.Threading.Tasks.Task<doHoldPointsResponse> doHoldPointsAsync(doHoldPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doRemoveHoldPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doRemoveHoldPoints", Name="doRemoveHoldPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doRemoveHoldPointsResponse doRemoveHoldPoints(doRemoveHoldPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doRemoveHoldPoints", ReplyAction="*")]
        System.Threading.Tasks.Task<doRemoveHoldPointsResponse> doRemoveHoldPointsAsync(doRemoveHoldPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentRedeemPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentRedeemPoints", Name="doDocumentRedeemPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doDocumentRedeemPointsResponse doDocumentRedeemPoints(doDocumentRedeemPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentRedeemPoints", ReplyAction="*")]
        System.Threading.Tasks.Task<doDocumentRedeemPointsResponse> doDocumentRedeemPointsAsync(doDocumentRedeemPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnPoints", Name="doReturnPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doReturnPointsResponse doReturnPoints(doReturnPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnPoints", ReplyAction="*")]
        System.Threading.Tasks.Task<doReturnPointsResponse> doReturnPointsAsync(doReturnPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentReturnPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentReturnPoints", Name="doDocumentReturnPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doDocumentReturnPointsResponse doDocumentReturnPoints(doDocumentReturnPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentReturnPoints", ReplyAction="*")]
        System.Threading.Tasks.Task<doDocumentReturnPointsResponse> doDocumentReturnPointsAsync(doDocumentReturnPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doSubmitMerchantOrder", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doSubmitMerchantOrder", Name="doSubmitMerchantOrderException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doSubmitMerchantOrderResponse doSubmitMerchantOrder(doSubmitMerchantOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doSubmitMerchantOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<doSubmitMerchantOrderResponse> doSubmitMerchantOrderAsync(doSubmitMerchantOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnMerchantOrder", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnMerchantOrder", Name="doReturnMerchantOrderException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doReturnMerchantOrderResponse doReturnMerchantOrder(doReturnMerchantOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnMerchantOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<doReturnMerchantOrderResponse> doReturnMerchantOrderAsync(doReturnMerchantOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getStatement", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getStatement", Name="getStatementException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getStatementResponse getStatement(getStatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getStatement", ReplyAction="*")]
        System.Threading.Tasks.Task<getStatementResponse> getStatementAsync(getStatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountInfo", Name="getAccountInfoException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getAccountInfoResponse getAccountInfo(getAccountInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getAccountInfoResponse> getAccountInfoAsync(getAccountInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentInfo", Name="getDocumentInfoException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getDocumentInfoResponse getDocumentInfo(getDocumentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getDocumentInfoResponse> getDocumentInfoAsync(getDocumentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantInfo", Name="getParticipantInfoException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getParticipantInfoResponse getParticipantInfo(getParticipantInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getParticipantInfoResponse> getParticipantInfoAsync(getParticipantInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doChangeParticipant", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doChangeParticipant", Name="doChangeParticipantException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doChangeParticipantResponse doChangeParticipant(doChangeParticipantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doChangeParticipant", ReplyAction="*")]
        System.Threading.Tasks.Task<doChangeParticipantResponse> doChangeParticipantAsync(doChangeParticipantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssuePoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssuePoints", Name="doIssuePointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doIssuePointsResponse doIssuePoints(doIssuePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssuePoints", ReplyAction="*")]
        System.Threading.Tasks.Task<doIssuePointsResponse> doIssuePointsAsync(doIssuePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReversePoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReversePoints", Name="doReversePointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doReversePointsResponse doReversePoints(doReversePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReversePoints", ReplyAction="*")]
        System.Threading.Tasks.Task<doReversePointsResponse> doReversePointsAsync(doReversePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccountConfirmation", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccountConfirmation", Name="doIssueAccountConfirmationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doIssueAccountConfirmationResponse doIssueAccountConfirmation(doIssueAccountConfirmationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccountConfirmation", ReplyAction="*")]
        System.Threading.Tasks.Task<doIssueAccountConfirmationResponse> doIssueAccountConfirmationAsync(doIssueAccountConfirmationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccounts", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccounts", Name="doIssueAccountsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doIssueAccountsResponse doIssueAccounts(doIssueAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccounts", ReplyAction="*")]
        System.Threading.Tasks.Task<doIssueAccountsResponse> doIssueAccountsAsync(doIssueAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReverseAccount", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReverseAccount", Name="doReverseAccountException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        doReverseAccountResponse doReverseAccount(doReverseAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReverseAccount", ReplyAction="*")]
        System.Threading.Tasks.Task<doReverseAccountResponse> doReverseAccountAsync(doReverseAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getCardBalance", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getCardBalance", Name="getCardBalanceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getCardBalanceResponse getCardBalance(getCardBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getCardBalance", ReplyAction="*")]
        System.Threading.Tasks.Task<getCardBalanceResponse> getCardBalanceAsync(getCardBalanceRequest request);
    }
}
