using System;
using System.Xml.Serialization;

namespace ABS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class AccountBalancesRequest {
        
        private AccountRequest accountRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccountRequest accountRequest {
            get {
                return this.accountRequestField;
            }
            set {
                this.accountRequestField = value;
            }
        }
    }
 

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class AccountRequest {
        
        private string partnerIdentifierField;
        
        private string clientIdentifierField;
        
        private string accountNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partnerIdentifier {
            get {
                return this.partnerIdentifierField;
            }
            set {
                this.partnerIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientIdentifier {
            get {
                return this.clientIdentifierField;
            }
            set {
                this.clientIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class AccountBalancesResponse {
        
        private string accountNumberField;
        
        private float pointCurrencyValueField;
        
        private string pointCurrencyField;
        
        private long actualBalanceField;
        
        private long availableBalanceField;
        
        private long redeemableBalanceField;
        
        private long totalIssuanceField;
        
        private long totalOnHoldField;
        
        private long totalRedeemedField;
        
        private long totalExpiredField;

        private bool AccountBalancesSuccessField;

        private AccountBalancesFailure AccountBalancesFailureField;
        
        private string publicMessageField;
        
        private BalanceDetail[] actualBalanceDetailField;
        
        private BalanceDetail[] availableBalanceDetailField;
        
        private BalanceDetail[] redeemableBalanceDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float pointCurrencyValue {
            get {
                return this.pointCurrencyValueField;
            }
            set {
                this.pointCurrencyValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pointCurrency {
            get {
                return this.pointCurrencyField;
            }
            set {
                this.pointCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long actualBalance {
            get {
                return this.actualBalanceField;
            }
            set {
                this.actualBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long availableBalance {
            get {
                return this.availableBalanceField;
            }
            set {
                this.availableBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long redeemableBalance {
            get {
                return this.redeemableBalanceField;
            }
            set {
                this.redeemableBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long totalIssuance {
            get {
                return this.totalIssuanceField;
            }
            set {
                this.totalIssuanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long totalOnHold {
            get {
                return this.totalOnHoldField;
            }
            set {
                this.totalOnHoldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long totalRedeemed {
            get {
                return this.totalRedeemedField;
            }
            set {
                this.totalRedeemedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long totalExpired {
            get {
                return this.totalExpiredField;
            }
            set {
                this.totalExpiredField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AccountBalancesSuccess
        {
            get
            {
                return this.AccountBalancesSuccessField;
            }
            set
            {
                this.AccountBalancesSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccountBalancesFailure AccountBalancesFailure {
            get {
                return this.AccountBalancesFailureField;
            }
            set {
                this.AccountBalancesFailureField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("actualBalanceDetail", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BalanceDetail[] actualBalanceDetail {
            get {
                return this.actualBalanceDetailField;
            }
            set {
                this.actualBalanceDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("availableBalanceDetail", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BalanceDetail[] availableBalanceDetail {
            get {
                return this.availableBalanceDetailField;
            }
            set {
                this.availableBalanceDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("redeemableBalanceDetail", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BalanceDetail[] redeemableBalanceDetail {
            get {
                return this.redeemableBalanceDetailField;
            }
            set {
                this.redeemableBalanceDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class AccountBalancesFailure {
        
        private bool accountNumberErrorField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class BalanceDetail {
        
        private string projectNumberField;
        
        private string subprojectNumberField;
        
        private System.Nullable<long> balanceField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string projectNumber {
            get {
                return this.projectNumberField;
            }
            set {
                this.projectNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string subprojectNumber {
            get {
                return this.subprojectNumberField;
            }
            set {
                this.subprojectNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<long> balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<System.DateTime> expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
    }
}
