/*
 * Client proxy that calls a remote SOAP web service over HTTP to read user records and change a
 * user's password. Each remote operation is exposed in two forms: a synchronous method that blocks
 * inside Invoke, and a Begin/End pair that follows the .NET asynchronous pattern. All of them send
 * to the endpoint held in the inherited Url property, which the constructor sets, and leave
 * serialization and transport to the SoapHttpClientProtocol base class. Every query returns a
 * TSysUserData read from the response, while ChangePassword returns a bool.
 */
namespace pos.ClientTransfer.TSysUserWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members. The binding attribute names
    /// the SOAP binding and its namespace, and every SoapDocumentMethod attribute below repeats
    /// that namespace separately, so a namespace change must be made in each one.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TSysUserPWSSoap", Namespace="http://tempuri.org/")]
    public class TSysUserPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets only the default endpoint. A caller can assign Url afterwards to point the same
        /// proxy at another server, and each later call uses whatever Url holds at that moment.
        /// </summary>
        public TSysUserPWS() {
            this.Url = "http://localhost/PosWebServices/TSysUserPWS.asmx";
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header value. Wrapped style places the arguments
        /// inside an element named after the operation, with each child element named after the C#
        /// parameter, so renaming self changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataEptSelf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetDataEptSelf(string self) {
            // Invoke looks up this method's attribute by the name string, so the string must match
            // the method name exactly. It serializes the arguments in array order, posts the
            // request and blocks until the reply arrives. A server fault surfaces as SoapException
            // and a transport failure as WebException, and in either case nothing is returned.
            object[] results = this.Invoke("GetDataEptSelf", new object[] {
                        self});
            // The returned array holds the return value at index 0, followed by any out
            // parameters. None are declared here, so only index 0 is read and cast.
            return ((TSysUserData)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The callback runs when the response arrives,
        /// and asyncState comes back on the IAsyncResult for the caller's own use.
        /// </summary>
        public System.IAsyncResult BeginGetDataEptSelf(string self, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataEptSelf", new object[] {
                        self}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult that BeginGetDataEptSelf returned on this same instance. It
        /// blocks if the call is still running, rethrows any fault from the request, then reads
        /// index 0 as the synchronous form does.
        /// </summary>
        public TSysUserData EndGetDataEptSelf(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNameId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetNameId() {
            // The operation takes no parameters, so an empty array is sent and the wrapper element
            // has no children.
            object[] results = this.Invoke("GetNameId", new object[0]);
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNameId(System.AsyncCallback callback, object asyncState) {
            // The empty array keeps the argument count in step with the parameterless signature,
            // which BeginInvoke matches when it serializes.
            return this.BeginInvoke("GetNameId", new object[0], callback, asyncState);
        }
        
        public TSysUserData EndGetNameId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetByName(string username) {
            object[] results = this.Invoke("GetByName", new object[] {
                        username});
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetByName(string username, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of GetByName; finish it with EndGetByName on the same instance.
            return this.BeginInvoke("GetByName", new object[] {
                        username}, callback, asyncState);
        }
        
        public TSysUserData EndGetByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetDataAll() {
            object[] results = this.Invoke("GetDataAll", new object[0]);
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataAll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataAll", new object[0], callback, asyncState);
        }
        
        public TSysUserData EndGetDataAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataOne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetDataOne(string userid) {
            object[] results = this.Invoke("GetDataOne", new object[] {
                        userid});
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataOne(string userid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataOne", new object[] {
                        userid}, callback, asyncState);
        }
        
        public TSysUserData EndGetDataOne(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataOneFullInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetDataOneFullInfo(string userid) {
            object[] results = this.Invoke("GetDataOneFullInfo", new object[] {
                        userid});
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataOneFullInfo(string userid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataOneFullInfo", new object[] {
                        userid}, callback, asyncState);
        }
        
        public TSysUserData EndGetDataOneFullInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAllFullInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetDataAllFullInfo() {
            object[] results = this.Invoke("GetDataAllFullInfo", new object[0]);
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataAllFullInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataAllFullInfo", new object[0], callback, asyncState);
        }
        
        public TSysUserData EndGetDataAllFullInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIncreDownUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetIncreDownUser(string store) {
            object[] results = this.Invoke("GetIncreDownUser", new object[] {
                        store});
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIncreDownUser(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIncreDownUser", new object[] {
                        store}, callback, asyncState);
        }
        
        public TSysUserData EndGetIncreDownUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIncreDownFullInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetIncreDownFullInfo(string store) {
            object[] results = this.Invoke("GetIncreDownFullInfo", new object[] {
                        store});
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIncreDownFullInfo(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIncreDownFullInfo", new object[] {
                        store}, callback, asyncState);
        }
        
        public TSysUserData EndGetIncreDownFullInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAllByStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysUserData GetDataAllByStore(string store) {
            object[] results = this.Invoke("GetDataAllByStore", new object[] {
                        store});
            return ((TSysUserData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataAllByStore(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataAllByStore", new object[] {
                        store}, callback, asyncState);
        }
        
        public TSysUserData EndGetDataAllByStore(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSysUserData)(results[0]));
        }

#region --修改用户密码
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangePassword(string userid, string password) {
            // The array is matched to the method's parameters by position, so swapping these two
            // entries would send each value under the other's element name.
            object[] results = this.Invoke("ChangePassword", new object[] {
                        userid,
                        password});
            // Index 0 is unboxed to bool. What true or false means is decided by the server.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginChangePassword(string userid, string password, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the synchronous form and the parameter list, for the same
            // positional reason.
            return this.BeginInvoke("ChangePassword", new object[] {
                        userid,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Call it with the IAsyncResult from BeginChangePassword. It blocks until the reply
        /// arrives, rethrows any fault, then unboxes index 0 as ChangePassword does.
        /// </summary>
        public bool EndChangePassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
#endregion
    }
}
