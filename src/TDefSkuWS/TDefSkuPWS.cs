#pragma warning disable 1591

namespace pos.ClientTransfer.TDefSkuWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The debugger steps over these members instead of into them, and design tools open the class
    /// as code rather than as a visual component.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefSkuPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefSkuPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only the default endpoint is set here. Code that targets another server must assign Url
        /// after construction and before any call, because each request reads Url at the moment it
        /// is sent.
        /// </summary>
        public TDefSkuPWS() {
            this.Url = "http://localhost/PosWebServices/TDefSkuPWS.asmx";
        }

        /// <summary>
        /// Invoke finds this attribute by looking up the method whose name matches its first
        /// argument, so the method name and the string passed to Invoke must stay identical.
        /// Literal use with Wrapped style puts the arguments inside one element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData_All", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetData_All() {
            // An empty argument array still sends the wrapper element, just with no children.
            object[] results = this.Invoke("GetData_All", new object[0]);
            // Slot zero holds the deserialized return value. A null slot casts to null, so callers
            // should check the result before using it.
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// Returns as soon as the request is started. The callback runs when the reply arrives, and
        /// asyncState comes back through the result's AsyncState property.
        /// </summary>
        public System.IAsyncResult BeginGetData_All(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData_All", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Blocks until the request started by BeginGetData_All on this same instance completes.
        /// Transport and SOAP faults are thrown here, not in the Begin call.
        /// </summary>
        public TDefSkuData EndGetData_All(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// With Wrapped style, the parameter names insku and fillTable become child element names
        /// in the request. Renaming either one changes what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData_One", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetData_One(string insku, string fillTable) {
            // The argument array is matched to the method's parameters by position, so its order
            // must follow the signature: first insku, then fillTable.
            object[] results = this.Invoke("GetData_One", new object[] {
                        insku,
                        fillTable});
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// The array passed to BeginInvoke is mapped onto GetData_One's parameters by position, so
        /// its order must match the synchronous method's signature.
        /// </summary>
        public System.IAsyncResult BeginGetData_One(string insku, string fillTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData_One", new object[] {
                        insku,
                        fillTable}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetData_One, and blocks until that reply
        /// is in.
        /// </summary>
        public TDefSkuData EndGetData_One(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// Sends one element named sku. Whatever the service returns in the first slot is passed
        /// back as a TDefSkuData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData_Sku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetData_Sku(string sku) {
            object[] results = this.Invoke("GetData_Sku", new object[] {
                        sku});
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// Starts the GetData_Sku request without waiting. The reply is available only through
        /// EndGetData_Sku.
        /// </summary>
        public System.IAsyncResult BeginGetData_Sku(string sku, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData_Sku", new object[] {
                        sku}, callback, asyncState);
        }

        /// <summary>
        /// Collects the reply to BeginGetData_Sku, and any fault raised by the call is thrown from
        /// here.
        /// </summary>
        public TDefSkuData EndGetData_Sku(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// Three string arguments travel as elements named insku, buyerid and fillTable, in that
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataOnePrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetDataOnePrice(string insku, string buyerid, string fillTable) {
            // The array order must match the parameter list, because Invoke assigns values to
            // parameter elements by position.
            object[] results = this.Invoke("GetDataOnePrice", new object[] {
                        insku,
                        buyerid,
                        fillTable});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Takes the same three strings as GetDataOnePrice, followed by the usual callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BeginGetDataOnePrice(string insku, string buyerid, string fillTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataOnePrice", new object[] {
                        insku,
                        buyerid,
                        fillTable}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous GetDataOnePrice call and casts slot zero exactly as the
        /// blocking version does.
        /// </summary>
        public TDefSkuData EndGetDataOnePrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// The only operation here besides IsStyleExist and SkuIsExistData whose result is a plain
        /// bool rather than TDefSkuData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SkuIsExist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SkuIsExist(string inputSku) {
            // Sends one element named inputSku.
            object[] results = this.Invoke("SkuIsExist", new object[] {
                        inputSku});
            // The cast unboxes slot zero. If that slot were null it would throw rather than yield
            // false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Starts the SkuIsExist request and returns immediately.
        /// </summary>
        public System.IAsyncResult BeginSkuIsExist(string inputSku, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SkuIsExist", new object[] {
                        inputSku}, callback, asyncState);
        }

        /// <summary>
        /// Unboxes the reply the same way SkuIsExist does, so it has the same behaviour on a null
        /// slot.
        /// </summary>
        public bool EndSkuIsExist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The out parameter is not sent. Invoke leaves it out of the request and returns its value
        /// from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SkuIsExistData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SkuIsExistData(string inputsku, string buyerid, out double price) {
            // Only inputsku and buyerid go into the request. The out parameter price is never part
            // of the argument array.
            object[] results = this.Invoke("SkuIsExistData", new object[] {
                        inputsku,
                        buyerid});
            // Out values follow the return value in the results array. For a reply array {true,
            // 12.5}, price becomes 12.5 and the method returns true.
            price = ((double)(results[1]));
            // The return value is read after price is assigned, so price is set before the method
            // returns normally.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Has no price parameter, because out values exist only once the reply arrives. Callers
        /// get price from EndSkuIsExistData.
        /// </summary>
        public System.IAsyncResult BeginSkuIsExistData(string inputsku, string buyerid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SkuIsExistData", new object[] {
                        inputsku,
                        buyerid}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same layout as the blocking call: slot one is unboxed into price and slot zero
        /// is the returned flag.
        /// </summary>
        public bool EndSkuIsExistData(System.IAsyncResult asyncResult, out double price) {
            object[] results = this.EndInvoke(asyncResult);
            price = ((double)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Takes no arguments, so like GetData_All it sends an empty wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStyleDataAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetStyleDataAll() {
            object[] results = this.Invoke("GetStyleDataAll", new object[0]);
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// Starts the parameterless GetStyleDataAll request.
        /// </summary>
        public System.IAsyncResult BeginGetStyleDataAll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStyleDataAll", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Blocks until the GetStyleDataAll reply is in and returns slot zero as TDefSkuData.
        /// </summary>
        public TDefSkuData EndGetStyleDataAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// Sends one element named style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataSkuByStyle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetDataSkuByStyle(string style) {
            object[] results = this.Invoke("GetDataSkuByStyle", new object[] {
                        style});
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// Asynchronous start of GetDataSkuByStyle, taking the same single style argument.
        /// </summary>
        public System.IAsyncResult BeginGetDataSkuByStyle(string style, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataSkuByStyle", new object[] {
                        style}, callback, asyncState);
        }

        /// <summary>
        /// Completes the call started by BeginGetDataSkuByStyle.
        /// </summary>
        public TDefSkuData EndGetDataSkuByStyle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Sends the store value as the only argument, in an element named store.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIncreDownData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetIncreDownData(string store) {
            object[] results = this.Invoke("GetIncreDownData", new object[] {
                        store});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts GetIncreDownData for the given store without waiting for the reply.
        /// </summary>
        public System.IAsyncResult BeginGetIncreDownData(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIncreDownData", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the TDefSkuData from the GetIncreDownData reply and throws any fault that the
        /// call raised.
        /// </summary>
        public TDefSkuData EndGetIncreDownData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Has the same single store argument as GetIncreDownData but names a different remote
        /// operation. The two attributes differ only in the action and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIncreDownStyleData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetIncreDownStyleData(string store) {
            object[] results = this.Invoke("GetIncreDownStyleData", new object[] {
                        store});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts GetIncreDownStyleData for the given store.
        /// </summary>
        public System.IAsyncResult BeginGetIncreDownStyleData(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIncreDownStyleData", new object[] {
                        store}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetIncreDownStyleData and casts slot zero.
        /// </summary>
        public TDefSkuData EndGetIncreDownStyleData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Sends one element named style under the GetStyleDataOne operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStyleDataOne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetStyleDataOne(string style) {
            object[] results = this.Invoke("GetStyleDataOne", new object[] {
                        style});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts the GetStyleDataOne request.
        /// </summary>
        public System.IAsyncResult BeginGetStyleDataOne(string style, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStyleDataOne", new object[] {
                        style}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the GetStyleDataOne reply.
        /// </summary>
        public TDefSkuData EndGetStyleDataOne(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Returns a bool, so slot zero is unboxed rather than cast to TDefSkuData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsStyleExist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsStyleExist(string style) {
            // Sends one element named style.
            object[] results = this.Invoke("IsStyleExist", new object[] {
                        style});
            // A null slot would throw here during unboxing instead of giving false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts IsStyleExist without blocking.
        /// </summary>
        public System.IAsyncResult BeginIsStyleExist(string style, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsStyleExist", new object[] {
                        style}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the reply of the call started by BeginIsStyleExist.
        /// </summary>
        public bool EndIsStyleExist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Sends sku and buyerid, in that order, and returns TDefSkuData rather than an out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataOneFobPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetDataOneFobPrice(string sku, string buyerid) {
            // The positions in this array must match the sku, buyerid parameter order.
            object[] results = this.Invoke("GetDataOneFobPrice", new object[] {
                        sku,
                        buyerid});
            return ((TDefSkuData)(results[0]));
        }

        /// <summary>
        /// Takes the same two strings as GetDataOneFobPrice, followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetDataOneFobPrice(string sku, string buyerid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataOneFobPrice", new object[] {
                        sku,
                        buyerid}, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginGetDataOneFobPrice.
        /// </summary>
        public TDefSkuData EndGetDataOneFobPrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Sends one element named sku under the GetOneSkuBaseInfo operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOneSkuBaseInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetOneSkuBaseInfo(string sku) {
            object[] results = this.Invoke("GetOneSkuBaseInfo", new object[] {
                        sku});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts the GetOneSkuBaseInfo request.
        /// </summary>
        public System.IAsyncResult BeginGetOneSkuBaseInfo(string sku, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOneSkuBaseInfo", new object[] {
                        sku}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the GetOneSkuBaseInfo request and returns slot zero.
        /// </summary>
        public TDefSkuData EndGetOneSkuBaseInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// The text is sent as given, in an element named sqltext. This client does nothing else
        /// with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStyleDataBySQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetStyleDataBySQL(string sqltext) {
            // A single-element argument array, like the other one-string operations.
            object[] results = this.Invoke("GetStyleDataBySQL", new object[] {
                        sqltext});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts GetStyleDataBySQL with the same text argument.
        /// </summary>
        public System.IAsyncResult BeginGetStyleDataBySQL(string sqltext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStyleDataBySQL", new object[] {
                        sqltext}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the GetStyleDataBySQL reply.
        /// </summary>
        public TDefSkuData EndGetStyleDataBySQL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// The parameter is named instyle, so the request element is instyle, not style as in the
        /// other style operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSkuClrByStyle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetSkuClrByStyle(string instyle) {
            object[] results = this.Invoke("GetSkuClrByStyle", new object[] {
                        instyle});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts GetSkuClrByStyle for the given instyle.
        /// </summary>
        public System.IAsyncResult BeginGetSkuClrByStyle(string instyle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSkuClrByStyle", new object[] {
                        instyle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSkuClrByStyle.
        /// </summary>
        public TDefSkuData EndGetSkuClrByStyle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Uses the same instyle element name as GetSkuClrByStyle but calls a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSkuSizeByStyle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetSkuSizeByStyle(string instyle) {
            object[] results = this.Invoke("GetSkuSizeByStyle", new object[] {
                        instyle});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts GetSkuSizeByStyle.
        /// </summary>
        public System.IAsyncResult BeginGetSkuSizeByStyle(string instyle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSkuSizeByStyle", new object[] {
                        instyle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSkuSizeByStyle.
        /// </summary>
        public TDefSkuData EndGetSkuSizeByStyle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// The constring value is sent unchanged in an element named constring. Only the service
        /// decides what it does with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData_AllCon", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetData_AllCon(string constring) {
            object[] results = this.Invoke("GetData_AllCon", new object[] {
                        constring});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts GetData_AllCon with the given constring.
        /// </summary>
        public System.IAsyncResult BeginGetData_AllCon(string constring, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData_AllCon", new object[] {
                        constring}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetData_AllCon.
        /// </summary>
        public TDefSkuData EndGetData_AllCon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Sends store first and constring second. Swapping them in the array would put each value
        /// into the other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSku_IncreCon", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetSku_IncreCon(string store, string constring) {
            object[] results = this.Invoke("GetSku_IncreCon", new object[] {
                        store,
                        constring});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// The argument order here must mirror GetSku_IncreCon: store, then constring.
        /// </summary>
        public System.IAsyncResult BeginGetSku_IncreCon(string store, string constring, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSku_IncreCon", new object[] {
                        store,
                        constring}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetSku_IncreCon.
        /// </summary>
        public TDefSkuData EndGetSku_IncreCon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Takes the single constring argument, like GetData_AllCon, but under the GetStyle_AllCon
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStyle_AllCon", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetStyle_AllCon(string constring) {
            object[] results = this.Invoke("GetStyle_AllCon", new object[] {
                        constring});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts GetStyle_AllCon.
        /// </summary>
        public System.IAsyncResult BeginGetStyle_AllCon(string constring, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStyle_AllCon", new object[] {
                        constring}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetStyle_AllCon.
        /// </summary>
        public TDefSkuData EndGetStyle_AllCon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Has the same store, constring pair as GetSku_IncreCon and differs only in the operation
        /// it names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStyle_IncreCon", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefSkuData GetStyle_IncreCon(string store, string constring) {
            object[] results = this.Invoke("GetStyle_IncreCon", new object[] {
                        store,
                        constring});
            return ((TDefSkuData)(results[0]));
        }
        
        /// <summary>
        /// Starts GetStyle_IncreCon with store and constring in signature order.
        /// </summary>
        public System.IAsyncResult BeginGetStyle_IncreCon(string store, string constring, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStyle_IncreCon", new object[] {
                        store,
                        constring}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetStyle_IncreCon. Like every End method here, it must be given the
        /// IAsyncResult from its own Begin call.
        /// </summary>
        public TDefSkuData EndGetStyle_IncreCon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefSkuData)(results[0]));
        }
    }
}

#pragma warning restore 1591
