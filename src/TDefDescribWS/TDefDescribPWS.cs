namespace pos.ClientTransfer.TDefDescribWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// SOAP client for the base-data (describ) service. The download code only builds it and
    /// sets its Url, so it carries no operation.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefDescribPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefDescribPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TDefDescribPWS() {
            this.Url = "http://localhost/PosWebServices/TDefDescribPWS.asmx";
        }
    }
}
