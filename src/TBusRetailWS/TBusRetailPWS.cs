/*
 * Client proxy for a SOAP web service. Each remote operation is exposed twice: as a blocking
 * method, and as a Begin/End pair for the asynchronous pattern. Both routes go through the
 * SoapHttpClientProtocol base class. A call packs its arguments into an object array, the base
 * class serializes them into a document-literal, wrapped SOAP request posted to Url, and the
 * element at index 0 of the deserialized reply is cast to the declared return type. The only state
 * is what the base class holds, chiefly Url, which the constructor sets and callers may replace
 * before calling. Each Begin method pairs with the End method of the same operation.
 */
namespace pos.ClientTransfer.TBusRetailWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these proxy bodies instead of into them.
    /// The binding attribute names the SOAP binding and the XML namespace that every method
    /// attribute below repeats for its action and element namespaces.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TBusRetailPWSSoap", Namespace="www.retailvendor.example")]
    public class TBusRetailPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only the endpoint address is set here, so timeouts, credentials and proxy settings stay
        /// at the base class defaults.
        /// </summary>
        public TBusRetailPWS() {
            // This default is a local-machine address. Point Url at the real server before
            // calling, because every operation posts to whatever Url holds at call time.
            this.Url = "http://localhost/PosWebServices/TBusRetailPWS.asmx";
        }
        
        /// <summary>
        /// The action string, the request and response namespaces, literal use and wrapped style
        /// together fix the XML on the wire. Wrapped means each argument becomes a child element,
        /// named after its C# parameter, inside an element named after the operation, so renaming a
        /// parameter changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetData_InsertRow", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetData_InsertRow(string insku, string buyerid) {
            // Invoke looks up this method's metadata by the string name, so the string must match
            // the C# method name exactly. The array order follows the parameter list, insku then
            // buyerid.
            object[] results = this.Invoke("GetData_InsertRow", new object[] {
                        insku,
                        buyerid});
            // The reply array holds the return value at index 0. The cast throws
            // InvalidCastException if the deserialized object is not a TBusRetailData. A SOAP
            // fault from the server is thrown by Invoke before this line runs.
            return ((TBusRetailData)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the reply arrives, and
        /// asyncState is handed back through the returned IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetData_InsertRow(string insku, string buyerid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData_InsertRow", new object[] {
                        insku,
                        buyerid}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult that BeginGetData_InsertRow returned. EndInvoke waits if the call
        /// is still running and rethrows any fault raised during it, so the result is then read
        /// exactly as in the blocking method.
        /// </summary>
        public TBusRetailData EndGetData_InsertRow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetData_InsertRowAll", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetData_InsertRowAll(string store) {
            object[] results = this.Invoke("GetData_InsertRowAll", new object[] {
                        store});
            return ((TBusRetailData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetData_InsertRowAll(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData_InsertRowAll", new object[] {
                        store}, callback, asyncState);
        }
        
        public TBusRetailData EndGetData_InsertRowAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/SaveData", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveData(System.Data.DataSet data, System.Data.DataSet datadt) {
            // Values are bound by position, so the order data then datadt must match the parameter
            // list.
            object[] results = this.Invoke("SaveData", new object[] {
                        data,
                        datadt});
            // Unboxes the first result to bool, which requires the deserialized value to be a
            // boolean.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveData(System.Data.DataSet data, System.Data.DataSet datadt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveData", new object[] {
                        data,
                        datadt}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a SaveData call started by BeginSaveData. Any fault from the save is rethrown here
        /// rather than from BeginSaveData.
        /// </summary>
        public bool EndSaveData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetRetialNewId", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRetialNewId(string store) {
            object[] results = this.Invoke("GetRetialNewId", new object[] {
                        store});
            // The returned string is passed through unchanged, and a null reply gives null here.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRetialNewId(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRetialNewId", new object[] {
                        store}, callback, asyncState);
        }
        
        public string EndGetRetialNewId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetIncreDownPosData", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetIncreDownPosData(string store) {
            object[] results = this.Invoke("GetIncreDownPosData", new object[] {
                        store});
            return ((TBusRetailData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIncreDownPosData(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIncreDownPosData", new object[] {
                        store}, callback, asyncState);
        }
        
        public TBusRetailData EndGetIncreDownPosData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/InvokeAfterTransfer", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvokeAfterTransfer(string masterid) {
            object[] results = this.Invoke("InvokeAfterTransfer", new object[] {
                        masterid});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginInvokeAfterTransfer(string masterid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvokeAfterTransfer", new object[] {
                        masterid}, callback, asyncState);
        }
        
        public bool EndInvokeAfterTransfer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetMonthTarget", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetMonthTarget(string month, string store) {
            object[] results = this.Invoke("GetMonthTarget", new object[] {
                        month,
                        store});
            return ((TBusRetailData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMonthTarget(string month, string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMonthTarget", new object[] {
                        month,
                        store}, callback, asyncState);
        }
        
        public TBusRetailData EndGetMonthTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetDayTarget", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetDayTarget(string date, string store) {
            object[] results = this.Invoke("GetDayTarget", new object[] {
                        date,
                        store});
            return ((TBusRetailData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDayTarget(string date, string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDayTarget", new object[] {
                        date,
                        store}, callback, asyncState);
        }
        
        public TBusRetailData EndGetDayTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetMonthSaleTarget", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetMonthSaleTarget(string month, string store) {
            object[] results = this.Invoke("GetMonthSaleTarget", new object[] {
                        month,
                        store});
            return ((double)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMonthSaleTarget(string month, string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMonthSaleTarget", new object[] {
                        month,
                        store}, callback, asyncState);
        }
        
        public double EndGetMonthSaleTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetDaySaleTarget", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetDaySaleTarget(string day, string store) {
            object[] results = this.Invoke("GetDaySaleTarget", new object[] {
                        day,
                        store});
            return ((double)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDaySaleTarget(string day, string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDaySaleTarget", new object[] {
                        day,
                        store}, callback, asyncState);
        }
        
        public double EndGetDaySaleTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.retailvendor.example/GetDataByMasterId", RequestNamespace="www.retailvendor.example", ResponseNamespace="www.retailvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TBusRetailData GetDataByMasterId(string masterid) {
            object[] results = this.Invoke("GetDataByMasterId", new object[] {
                        masterid});
            return ((TBusRetailData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByMasterId(string masterid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByMasterId", new object[] {
                        masterid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call from BeginGetDataByMasterId. Passing an IAsyncResult from another Begin
        /// method mismatches the operation, so keep each pair together.
        /// </summary>
        public TBusRetailData EndGetDataByMasterId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TBusRetailData)(results[0]));
        }
    }
}
