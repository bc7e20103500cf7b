using System;
using System.Xml.Serialization;

namespace ABS
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", IncludeInSchema=false)]
    public enum enumSuccessType {
        
        success,
        
        failure,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://abs.webservices.awardhq.com/services/ABSWebService")]
    public class WebServiceException {
        
        private bool serverExceptionField;
        
        private string exceptionTypeField;

        private string exceptionMessageField;

        private string publicMessageField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool serverException
        {
            get
            {
                return this.serverExceptionField;
            }
            set
            {
                this.serverExceptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string exceptionType
        {
            get
            {
                return this.exceptionTypeField;
            }
            set
            {
                this.exceptionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string exceptionMessage
        {
            get
            {
                return this.exceptionMessageField;
            }
            set
            {
                this.exceptionMessageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string publicMessage
        {
            get
            {
                return this.publicMessageField;
            }
            set
            {
                this.publicMessageField = value;
            }
        }
    }
}
