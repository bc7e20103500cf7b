using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics;
using System.ComponentModel;

namespace ABS
{
    // CODEGEN: Generated message contract since the wrapper name (getDocumentPointBalanceRequest) of message getDocumentPointBalanceRequest does not match the default value (getDocumentPointBalance)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentPointBalanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDocumentPointBalanceRequest", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DocumentPointBalanceRequest getDocumentPointBalanceRequest1;
        
        public getDocumentPointBalanceRequest() {
        }
        
        public getDocumentPointBalanceRequest(DocumentPointBalanceRequest getDocumentPointBalanceRequest1) {
            this.getDocumentPointBalanceRequest1 = getDocumentPointBalanceRequest1;
        }
    }

    // CODEGEN: Generated message contract since the wrapper name (getDocumentPointBalanceResponse) of message getDocumentPointBalanceResponse does not match the default value (getDocumentPointBalance)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentPointBalanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDocumentPointBalanceResponse", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        public DocumentPointBalanceResponse getDocumentPointBalanceResponse1;
        
        public getDocumentPointBalanceResponse() {
        }
        
        public getDocumentPointBalanceResponse(DocumentPointBalanceResponse getDocumentPointBalanceResponse1) {
            this.getDocumentPointBalanceResponse1 = getDocumentPointBalanceResponse1;
        }
    }
}
