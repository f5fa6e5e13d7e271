/*
 * Client proxy for the pay-way service, built on SoapHttpClientProtocol. Each method hands its
 * operation name and arguments to Invoke, which sends a document/literal wrapped SOAP call to Url
 * and returns the reply's result elements; the first of these is cast to TDefPayWayData. A SOAP
 * fault reaches the caller as a SoapException, and a transport failure as a WebException.
 */
namespace pos.ClientTransfer.TDefPayWayWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// SOAP client for the pay-way service. Both operations answer with TDefPayWay rows.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefPayWayPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefPayWayPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TDefPayWayPWS() {
            // This is a fixed default address; a caller that needs another server sets Url after
            // construction.
            this.Url = "http://localhost/PosWebServices/TDefPayWayPWS.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData_All", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPayWayData GetData_All() {
            // With no parameters, the request body holds only the empty GetData_All wrapper
            // element.
            object[] results = this.Invoke("GetData_All", new object[0]);
            // The reply's single result element carries the DataSet's inline schema and data, from
            // which the DataSet is filled.
            return ((TDefPayWayData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPayWayData GetDataIncre(string store) {
            // Under wrapped style the argument goes out as a child element named after the
            // parameter, store.
            object[] results = this.Invoke("GetDataIncre", new object[] {
                        store});
            return ((TDefPayWayData)(results[0]));
        }
    }
    
    /// <summary>
    /// The DataSet the service answers with. Its tables and columns are read from the schema
    /// that comes with each reply.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TDefPayWayData : System.Data.DataSet {
    }
}
