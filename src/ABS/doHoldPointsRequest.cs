using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics;
using System.ComponentModel;

namespace ABS
{
    // CODEGEN: Generated message contract since the wrapper name (doHoldPointsRequest) of message doHoldPointsRequest does not match the default value (doHoldPoints)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doHoldPointsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doHoldPointsRequest", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HoldPointsRequest doHoldPointsRequest1;
        
        public doHoldPointsRequest() {
        }
        
        public doHoldPointsRequest(HoldPointsRequest doHoldPointsRequest1) {
            this.doHoldPointsRequest1 = doHoldPointsRequest1;
        }
    }
}
