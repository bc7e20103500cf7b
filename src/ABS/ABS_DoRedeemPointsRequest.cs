using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics;
using System.ComponentModel;

namespace ABS
{
    // CODEGEN: Generated message contract since the wrapper name (doRedeemPointsRequest) of message doRedeemPointsRequest does not match the default value (doRedeemPoints)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doRedeemPointsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doRedeemPointsRequest", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RedeemPointsRequest doRedeemPointsRequest1;
        
        public doRedeemPointsRequest() {
        }
        
        public doRedeemPointsRequest(RedeemPointsRequest doRedeemPointsRequest1) {
            this.doRedeemPointsRequest1 = doRedeemPointsRequest1;
        }
    }

    // CODEGEN: Generated message contract since the wrapper name (doRedeemPointsResponse) of message doRedeemPointsResponse does not match the default value (doRedeemPoints)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doRedeemPointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doRedeemPointsResponse", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        public RedeemPointsResponse doRedeemPointsResponse1;
        
        public doRedeemPointsResponse() {
        }
        
        public doRedeemPointsResponse(RedeemPointsResponse doRedeemPointsResponse1) {
            this.doRedeemPointsResponse1 = doRedeemPointsResponse1;
        }
    }
}
