/*
 * A client proxy that calls a SOAP web service over HTTP to fetch store definition data as
 * TDefStoreData. Each remote operation has three forms: a blocking call that returns the result, a
 * Begin call that starts the same request and returns an IAsyncResult, and an End call that turns
 * that IAsyncResult into the result. Begin and End must be paired on the same instance, with End
 * given the handle that Begin returned. Every method passes its arguments in order to the base
 * class's Invoke or BeginInvoke and casts the first returned element to TDefStoreData.
 */
namespace pos.ClientTransfer.TDefStoreWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods, and the binding attribute's
    /// namespace must match the service's for requests to be accepted.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefStoresPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefStoresPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TDefStoresPWS() {
            // The default endpoint is the local machine, so callers reaching another server must
            // set Url after construction and before the first call.
            this.Url = "http://localhost/PosWebServices/TDefStorePWS.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefStoreData GetDataAll() {
            // The name string must match the operation in the SOAP attribute above, and the empty
            // array is sent because the operation takes no parameters.
            object[] results = this.Invoke("GetDataAll", new object[0]);
            // Element zero holds the deserialized return value of the wrapped response.
            return ((TDefStoreData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataAll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataAll", new object[0], callback, asyncState);
        }
        
        public TDefStoreData EndGetDataAll(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the response if it has not yet arrived and rethrows any failure
            // from the request, so errors from BeginGetDataAll surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefStoreData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataOne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefStoreData GetDataOne(string storeid) {
            // Arguments travel positionally, so this array must list them in the order the
            // operation declares.
            object[] results = this.Invoke("GetDataOne", new object[] {
                        storeid});
            return ((TDefStoreData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataOne(string storeid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataOne", new object[] {
                        storeid}, callback, asyncState);
        }
        
        public TDefStoreData EndGetDataOne(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefStoreData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefStoreData GetDataIncre(string store) {
            // Same pattern as GetDataOne, with the single string sent under the parameter name
            // store.
            object[] results = this.Invoke("GetDataIncre", new object[] {
                        store});
            return ((TDefStoreData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataIncre(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataIncre", new object[] {
                        store}, callback, asyncState);
        }
        
        public TDefStoreData EndGetDataIncre(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefStoreData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByBuyerType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefStoreData GetDataByBuyerType(string buyerid, int type) {
            // buyerid must come before type, since swapping them would send each value under the
            // wrong element.
            object[] results = this.Invoke("GetDataByBuyerType", new object[] {
                        buyerid,
                        type});
            return ((TDefStoreData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByBuyerType(string buyerid, int type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByBuyerType", new object[] {
                        buyerid,
                        type}, callback, asyncState);
        }
        
        public TDefStoreData EndGetDataByBuyerType(System.IAsyncResult asyncResult) {
            // Any failure in the request begun by BeginGetDataByBuyerType is raised here instead
            // of in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefStoreData)(results[0]));
        }
    }
}
