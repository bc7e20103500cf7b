using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics;
using System.ComponentModel;

namespace ABS
{
    // CODEGEN: Generated message contract since the wrapper name (getAccountBalancesRequest) of message getAccountBalancesRequest does not match the default value (getAccountBalances)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAccountBalancesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getAccountBalancesRequest", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountBalancesRequest getAccountBalancesRequest1;
        
        public getAccountBalancesRequest() {
        }
        
        public getAccountBalancesRequest(AccountBalancesRequest getAccountBalancesRequest1) {
            this.getAccountBalancesRequest1 = getAccountBalancesRequest1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAccountBalancesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getAccountBalancesResponse", Namespace="https://abs.webservices.awardhq.com/services/ABSWebService", Order=0)]
        public AccountBalancesResponse getAccountBalancesResponse1;
        
        public getAccountBalancesResponse() {
        }
        
        public getAccountBalancesResponse(AccountBalancesResponse getAccountBalancesResponse1) {
            this.getAccountBalancesResponse1 = getAccountBalancesResponse1;
        }
    }
}
