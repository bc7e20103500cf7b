namespace ABS {
    using System.ServiceModel;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService", ConfigurationName="IABSWebService")]
    public interface IABSWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getPointBalance", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getPointBalance", Name="getPointBalanceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPointBalanceResponse getPointBalance(getPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountBalances", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountBalances", Name="getAccountBalancesException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAccountBalancesResponse getAccountBalances(getAccountBalancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentPointBalance", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentPointBalance", Name="getDocumentPointBalanceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDocumentPointBalanceResponse getDocumentPointBalance(getDocumentPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doRedeemPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doRedeemPoints", Name="doRedeemPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doRedeemPointsResponse doRedeemPoints(doRedeemPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doHoldPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doHoldPoints", Name="doHoldPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doHoldPointsResponse doHoldPoints(doHoldPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doRemoveHoldPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doRemoveHoldPoints", Name="doRemoveHoldPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doRemoveHoldPointsResponse doRemoveHoldPoints(doRemoveHoldPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentRedeemPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentRedeemPoints", Name="doDocumentRedeemPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doDocumentRedeemPointsResponse doDocumentRedeemPoints(doDocumentRedeemPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnPoints", Name="doReturnPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doReturnPointsResponse doReturnPoints(doReturnPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentReturnPoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentReturnPoints", Name="doDocumentReturnPointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doDocumentReturnPointsResponse doDocumentReturnPoints(doDocumentReturnPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doSubmitMerchantOrder", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doSubmitMerchantOrder", Name="doSubmitMerchantOrderException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doSubmitMerchantOrderResponse doSubmitMerchantOrder(doSubmitMerchantOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnMerchantOrder", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnMerchantOrder", Name="doReturnMerchantOrderException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doReturnMerchantOrderResponse doReturnMerchantOrder(doReturnMerchantOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getStatement", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getStatement", Name="getStatementException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatementResponse getStatement(getStatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountInfo", Name="getAccountInfoException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAccountInfoResponse getAccountInfo(getAccountInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentInfo", Name="getDocumentInfoException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDocumentInfoResponse getDocumentInfo(getDocumentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantInfo", Name="getParticipantInfoException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getParticipantInfoResponse getParticipantInfo(getParticipantInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doChangeParticipant", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doChangeParticipant", Name="doChangeParticipantException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doChangeParticipantResponse doChangeParticipant(doChangeParticipantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssuePoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssuePoints", Name="doIssuePointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doIssuePointsResponse doIssuePoints(doIssuePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReversePoints", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReversePoints", Name="doReversePointsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doReversePointsResponse doReversePoints(doReversePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccountConfirmation", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccountConfirmation", Name="doIssueAccountConfirmationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doIssueAccountConfirmationResponse doIssueAccountConfirmation(doIssueAccountConfirmationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccounts", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccounts", Name="doIssueAccountsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doIssueAccountsResponse doIssueAccounts(doIssueAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReverseAccount", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReverseAccount", Name="doReverseAccountException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doReverseAccountResponse doReverseAccount(doReverseAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getCardBalance", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getCardBalance", Name="getPointBalanceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCardBalanceResponse getCardBalance(getCardBalanceRequest request);
    }
}
