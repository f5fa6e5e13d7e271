/*
 * A SOAP client for the style price service, offering four operations, each as a blocking call and
 * as a Begin/End pair. Every call passes the operation name and its arguments, packed as an object
 * array in declared order, to the base protocol's Invoke or BeginInvoke. The first returned
 * element is cast to TAccStylePriceData. The constructor sets a local default endpoint, which
 * callers can replace through Url before calling.
 */
namespace pos.ClientTransfer.TAccStylePriceWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TAccStylePricesPWSSoap", Namespace="http://tempuri.org/")]
    public class TAccStylePricesPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public TAccStylePricesPWS() {
            // Each call reads Url at the time it is made, so it can be reassigned at any point
            // before a request.
            this.Url = "http://localhost/PosWebServices/TAccStylePricePWS.asmx";
        }
        
        /// <summary>
        /// The attribute fixes the SOAP action and namespaces with literal, wrapped parameters. The
        /// name given to Invoke must match this method's name, because the base class finds the
        /// attribute through that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TAccStylePriceData GetDataAll() {
            // Invoke returns the result first, followed by any out parameters. There are none
            // here, so only element 0 is used. A reply of another type makes the cast throw
            // InvalidCastException.
            object[] results = this.Invoke("GetDataAll", new object[0]);
            return ((TAccStylePriceData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataAll(System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs on completion, and
            // asyncState comes back through IAsyncResult.AsyncState.
            return this.BeginInvoke("GetDataAll", new object[0], callback, asyncState);
        }
        
        public TAccStylePriceData EndGetDataAll(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginGetDataAll. It blocks until the reply
            // arrives and rethrows any error raised by the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TAccStylePriceData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIncreDownData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TAccStylePriceData GetIncreDownData(string store) {
            // The store code is the only argument and is matched to the store parameter by
            // position.
            object[] results = this.Invoke("GetIncreDownData", new object[] {
                        store});
            return ((TAccStylePriceData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIncreDownData(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIncreDownData", new object[] {
                        store}, callback, asyncState);
        }
        
        public TAccStylePriceData EndGetIncreDownData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TAccStylePriceData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TAccStylePriceData GetDataByStore(string store) {
            // The same single-argument pattern as GetIncreDownData, sent under the GetDataByStore
            // operation name.
            object[] results = this.Invoke("GetDataByStore", new object[] {
                        store});
            return ((TAccStylePriceData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByStore(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByStore", new object[] {
                        store}, callback, asyncState);
        }
        
        public TAccStylePriceData EndGetDataByStore(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TAccStylePriceData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByStyleBuyer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TAccStylePriceData GetDataByStyleBuyer(string style, string buyerid) {
            // style and buyerid must stay in this order, because the array is matched to the
            // method's parameters by position.
            object[] results = this.Invoke("GetDataByStyleBuyer", new object[] {
                        style,
                        buyerid});
            return ((TAccStylePriceData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByStyleBuyer(string style, string buyerid, System.AsyncCallback callback, object asyncState) {
            // The argument order must match the synchronous form, and results are collected with
            // EndGetDataByStyleBuyer.
            return this.BeginInvoke("GetDataByStyleBuyer", new object[] {
                        style,
                        buyerid}, callback, asyncState);
        }
        
        public TAccStylePriceData EndGetDataByStyleBuyer(System.IAsyncResult asyncResult) {
            // Accepts only the IAsyncResult from BeginGetDataByStyleBuyer, casting element 0 as
            // the blocking form does.
            object[] results = this.EndInvoke(asyncResult);
            return ((TAccStylePriceData)(results[0]));
        }
    }
}
