using System;
using System.Xml.Serialization;

namespace ABS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class RedeemPointsRequest {
        
        private AccountRequest accountRequestField;
        
        private string merchantReferenceNumberField;
        
        private string externalMerchantNumberField;
        
        private string pointRedemptionAmountField;
        
        private string redemptionDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccountRequest accountRequest {
            get {
                return this.accountRequestField;
            }
            set {
                this.accountRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchantReferenceNumber {
            get {
                return this.merchantReferenceNumberField;
            }
            set {
                this.merchantReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalMerchantNumber {
            get {
                return this.externalMerchantNumberField;
            }
            set {
                this.externalMerchantNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pointRedemptionAmount {
            get {
                return this.pointRedemptionAmountField;
            }
            set {
                this.pointRedemptionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string redemptionDescription {
            get {
                return this.redemptionDescriptionField;
            }
            set {
                this.redemptionDescriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class RedeemPointsResponse {
        
        private string accountNumberField;
        
        private string merchantReferenceNumberField;
        
        private string externalMerchantNumberField;
        
        private long pointRedemptionAmountField;
        
        private string relatedTransactionReferenceCodeField;
        
        private string transactionNumberField;
        
        private bool redeemPointsSuccessField;
        
        private RedeemPointsFailure redeemPointsFailureField;
        
        private string publicMessageField;
        
        private string accountSerialNumberField;
        
        private System.Nullable<int> errorCodeField;
        
        private string reasonField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchantReferenceNumber {
            get {
                return this.merchantReferenceNumberField;
            }
            set {
                this.merchantReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalMerchantNumber {
            get {
                return this.externalMerchantNumberField;
            }
            set {
                this.externalMerchantNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long pointRedemptionAmount {
            get {
                return this.pointRedemptionAmountField;
            }
            set {
                this.pointRedemptionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string relatedTransactionReferenceCode {
            get {
                return this.relatedTransactionReferenceCodeField;
            }
            set {
                this.relatedTransactionReferenceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transactionNumber {
            get {
                return this.transactionNumberField;
            }
            set {
                this.transactionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool redeemPointsSuccess {
            get {
                return this.redeemPointsSuccessField;
            }
            set {
                this.redeemPointsSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RedeemPointsFailure redeemPointsFailure {
            get {
                return this.redeemPointsFailureField;
            }
            set {
                this.redeemPointsFailureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string publicMessage {
            get {
                return this.publicMessageField;
            }
            set {
                this.publicMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accountSerialNumber {
            get {
                return this.accountSerialNumberField;
            }
            set {
                this.accountSerialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<int> errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class RedeemPointsFailure {
        
        private bool accountNumberErrorField;
        
        private bool insufficientPointsErrorField;
        
        private bool merchantReferenceNumberErrorField;
        
        private bool externalMerchantNumberErrorField;
        
        private bool preexistingTransactionErrorField;
        
        private string preexistingTransactionNumberField;
        
        private string preexistingRelatedTransactionReferenceCodeField;
        
        private string failureMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool accountNumberError {
            get {
                return this.accountNumberErrorField;
            }
            set {
                this.accountNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool insufficientPointsError {
            get {
                return this.insufficientPointsErrorField;
            }
            set {
                this.insufficientPointsErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool merchantReferenceNumberError {
            get {
                return this.merchantReferenceNumberErrorField;
            }
            set {
                this.merchantReferenceNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool externalMerchantNumberError {
            get {
                return this.externalMerchantNumberErrorField;
            }
            set {
                this.externalMerchantNumberErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool preexistingTransactionError {
            get {
                return this.preexistingTransactionErrorField;
            }
            set {
                this.preexistingTransactionErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string preexistingTransactionNumber {
            get {
                return this.preexistingTransactionNumberField;
            }
            set {
                this.preexistingTransactionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string preexistingRelatedTransactionReferenceCode {
            get {
                return this.preexistingRelatedTransactionReferenceCodeField;
            }
            set {
                this.preexistingRelatedTransactionReferenceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string failureMessage {
            get {
                return this.failureMessageField;
            }
            set {
                this.failureMessageField = value;
            }
        }
    }
}
