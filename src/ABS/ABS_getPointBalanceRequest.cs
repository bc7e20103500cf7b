using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics;
using System.ComponentModel;

namespace ABS
{
    // CODEGEN: Generated message contract since the wrapper name (getPointBalanceRequest) of message getPointBalanceRequest does not match the default value (getPointBalance)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPointBalanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getPointBalanceRequest", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PointBalanceRequest getPointBalanceRequest1;
        
        public getPointBalanceRequest() {
        }
        
        public getPointBalanceRequest(PointBalanceRequest getPointBalanceRequest1) {
            this.getPointBalanceRequest1 = getPointBalanceRequest1;
        }
    }

    // CODEGEN: Generated message contract since the wrapper name (getPointBalanceResponse) of message getPointBalanceResponse does not match the default value (getPointBalance)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getPointBalanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getPointBalanceResponse", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        public PointBalanceResponse getPointBalanceResponse1;
        
        public getPointBalanceResponse() {
        }
        
        public getPointBalanceResponse(PointBalanceResponse getPointBalanceResponse1) {
            this.getPointBalanceResponse1 = getPointBalanceResponse1;
        }
    }
}
