using System;
using System.Xml.Serialization;

namespace ABS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class HoldPointsRequest {
        
        private AccountRequest accountRequestField;
        
        private string externalReferenceNumberField;
        
        private string externalMerchantNumberField;
        
        private string pointHoldAmountField;
        
        private string holdDescriptionField;
        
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
        public string externalReferenceNumber {
            get {
                return this.externalReferenceNumberField;
            }
            set {
                this.externalReferenceNumberField = value;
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
        public string pointHoldAmount {
            get {
                return this.pointHoldAmountField;
            }
            set {
                this.pointHoldAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string holdDescription {
            get {
                return this.holdDescriptionField;
            }
            set {
                this.holdDescriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class HoldPointsResponse {
        
        private string accountNumberField;
        
        private string externalReferenceNumberField;
        
        private string externalMerchantNumberField;
        
        private long pointHoldAmountField;
        
        private string relatedTransactionReferenceCodeField;
        
        private string transactionNumberField;
        
        private bool holdPointsSuccessField;
        
        private HoldPointsFailure holdPointsFailureField;
        
        private string publicMessageField;
        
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
        public string externalReferenceNumber {
            get {
                return this.externalReferenceNumberField;
            }
            set {
                this.externalReferenceNumberField = value;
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
        public long pointHoldAmount {
            get {
                return this.pointHoldAmountField;
            }
            set {
                this.pointHoldAmountField = value;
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
        public bool holdPointsSuccess {
            get {
                return this.holdPointsSuccessField;
            }
            set {
                this.holdPointsSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HoldPointsFailure holdPointsFailure {
            get {
                return this.holdPointsFailureField;
            }
            set {
                this.holdPointsFailureField = value;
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
    }
}
