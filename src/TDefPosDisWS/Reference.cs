/*
 * A SOAP-over-HTTP client for a remote web service whose operations all return TDefPosDisData.
 * Each operation comes in three forms: a blocking method, and a Begin/End pair for asynchronous
 * use. All three pack the arguments into an object array in signature order, hand them to the base
 * protocol under the operation name, and cast the first slot of the reply array. The SqlParameter
 * and MarshalByRefObject types at the end are local XML-serializable shapes that let parameter
 * arrays travel in the SOAP body; they are not the ADO.NET classes of the same names. Warning 1591
 * (missing XML doc comments on public members) is switched off for the file and restored at its
 * end.
 */
#pragma warning disable 1591

namespace pos.ClientTransfer.TDefPosDisWS {
    using System.Data;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods instead of into them.
    /// DesignerCategory("code") keeps design tools from opening the class as a visual component.
    /// The XmlInclude attributes register MarshalByRefObject and SqlParameter[] with the serializer
    /// so that it can write them when they appear as method arguments.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefPosDissPWSSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarshalByRefObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlParameter[]))]
    public class TDefPosDissPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The endpoint is fixed here, but Url is a settable property of the base class. Callers
        /// can point an instance at another server before calling, and each call uses whatever Url
        /// holds at that moment.
        /// </summary>
        public TDefPosDissPWS() {
            this.Url = "http://localhost/PosWebServices/TDefPosDisPWS.asmx";
        }

        /// <summary>
        /// Document/literal wrapped style: the request body is one element named after the
        /// operation in the given namespace, with each argument as a child element named after its
        /// parameter. The first attribute argument is sent as the SOAPAction header. Renaming a C#
        /// parameter therefore changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataBySQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataBySQL(string sqlText) {
            // Invoke serializes the array, posts it, blocks for the reply and deserializes it. A
            // SOAP fault from the server surfaces as a SoapException here. Slot 0 holds the return
            // value; if the reply carries none, the cast passes null through to the caller.
            // sqlText is sent unchanged.
            object[] results = this.Invoke("GetDataBySQL", new object[] {
                        sqlText});
            return ((TDefPosDisData)(results[0]));
        }
        
        /// <summary>
        /// Returns at once. callback runs when the reply arrives, and asyncState comes back through
        /// IAsyncResult.AsyncState so the callback can tell calls apart.
        /// </summary>
        public System.IAsyncResult BeginGetDataBySQL(string sqlText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataBySQL", new object[] {
                        sqlText}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching BeginGetDataBySQL, because the reply is
        /// cast to the same type. If the call has not finished, EndInvoke blocks until it does, and
        /// any error raised during the call is thrown here rather than in Begin.
        /// </summary>
        public TDefPosDisData EndGetDataBySQL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        /// <summary>
        /// Same wire shape as GetDataBySQL, with parms added as a second child element. That
        /// element holds one entry per SqlParameter, written through the field rules in the
        /// SqlParameter class below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataBySQLParms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataBySQLParms(string sqlText, SqlParameter[] parms) {
            // Order matters: Invoke matches array slots to the method's parameters by position, so
            // sqlText must stay first and parms second.
            object[] results = this.Invoke("GetDataBySQLParms", new object[] {
                        sqlText,
                        parms});
            return ((TDefPosDisData)(results[0]));
        }
        
        /// <summary>
        /// The argument array must match the synchronous overload exactly, because both name the
        /// same operation.
        /// </summary>
        public System.IAsyncResult BeginGetDataBySQLParms(string sqlText, SqlParameter[] parms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataBySQLParms", new object[] {
                        sqlText,
                        parms}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataBySQLParms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        /// <summary>
        /// Only the operation name differs from GetDataBySQL. What the server does with sqlText
        /// under this name cannot be seen here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByStoredProcedure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataByStoredProcedure(string sqlText) {
            object[] results = this.Invoke("GetDataByStoredProcedure", new object[] {
                        sqlText});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByStoredProcedure(string sqlText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByStoredProcedure", new object[] {
                        sqlText}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataByStoredProcedure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        /// <summary>
        /// Combines the stored-procedure operation with a parameter array, packed in the same order
        /// as GetDataBySQLParms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByStoredProcedureParms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataByStoredProcedureParms(string sqlText, SqlParameter[] parms) {
            object[] results = this.Invoke("GetDataByStoredProcedureParms", new object[] {
                        sqlText,
                        parms});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByStoredProcedureParms(string sqlText, SqlParameter[] parms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByStoredProcedureParms", new object[] {
                        sqlText,
                        parms}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataByStoredProcedureParms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataAll() {
            // The operation takes no arguments, but Invoke still needs an array, so an empty one
            // is passed and the request element has no children.
            object[] results = this.Invoke("GetDataAll", new object[0]);
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataAll(System.AsyncCallback callback, object asyncState) {
            // Passes an empty array for the same reason as the synchronous call.
            return this.BeginInvoke("GetDataAll", new object[0], callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByDisType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataByDisType(int disType) {
            // disType is a value type, so it is always written, even when it is 0.
            object[] results = this.Invoke("GetDataByDisType", new object[] {
                        disType});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByDisType(int disType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByDisType", new object[] {
                        disType}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataByDisType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataByStore(string store) {
            object[] results = this.Invoke("GetDataByStore", new object[] {
                        store});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByStore(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByStore", new object[] {
                        store}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataByStore(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        /// <summary>
        /// Two arguments are sent as sibling child elements named store and disType, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByStoreDisType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataByStoreDisType(string store, int disType) {
            // store goes in slot 0 and disType in slot 1 to match the signature. Swapping them
            // would bind values to the wrong parameters.
            object[] results = this.Invoke("GetDataByStoreDisType", new object[] {
                        store,
                        disType});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataByStoreDisType(string store, int disType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataByStoreDisType", new object[] {
                        store,
                        disType}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataByStoreDisType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        /// <summary>
        /// GetDataStoreSingle, GetDataStoreMulti, GetDataStoreTotal and GetDataIncre share this
        /// one-string shape and differ only in operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataStoreSingle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataStoreSingle(string store) {
            object[] results = this.Invoke("GetDataStoreSingle", new object[] {
                        store});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataStoreSingle(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataStoreSingle", new object[] {
                        store}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataStoreSingle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataStoreMulti", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataStoreMulti(string store) {
            object[] results = this.Invoke("GetDataStoreMulti", new object[] {
                        store});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataStoreMulti(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataStoreMulti", new object[] {
                        store}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataStoreMulti(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataStoreTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataStoreTotal(string store) {
            object[] results = this.Invoke("GetDataStoreTotal", new object[] {
                        store});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataStoreTotal(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataStoreTotal", new object[] {
                        store}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataStoreTotal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetDataIncre(string store) {
            object[] results = this.Invoke("GetDataIncre", new object[] {
                        store});
            return ((TDefPosDisData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataIncre(string store, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataIncre", new object[] {
                        store}, callback, asyncState);
        }
        
        public TDefPosDisData EndGetDataIncre(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDefPosDisData)(results[0]));
        }
    }
    
    /// <summary>
    /// An empty abstract base that exists only for serialization. XmlInclude(SqlParameter) lets a
    /// SqlParameter be written where this base type is declared, tagged with an xsi:type attribute
    /// so the reader knows which class to build.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlParameter))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class MarshalByRefObject {
    }
    
    /// <summary>
    /// Public fields stand in for properties because the XML serializer reads and writes public
    /// fields directly. Each field becomes a child element of the parameter's entry in the request.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SqlParameter : MarshalByRefObject {
        
        /// <summary>
        /// No initializer and no DefaultValue attribute, so this field is always written. If unset,
        /// it is the enum's zero value, DbType.AnsiString.
        /// </summary>
        public System.Data.DbType DbType;
        
        /// <summary>
        /// Declared as object, so the serializer adds an xsi:type for the runtime type. The value
        /// must be something the XML serializer can write, or serialization fails before anything
        /// is sent.
        /// </summary>
        public object Value;
        
        /// <summary>
        /// The DefaultValue matches the initializer. The serializer omits a field whose value
        /// equals its DefaultValue, and when reading, an absent element leaves the initializer
        /// value in place. Both sides therefore agree on NVarChar when nothing is sent.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(SqlDbType.NVarChar)]
        public SqlDbType SqlDbType = SqlDbType.NVarChar;
        
        /// <summary>
        /// Input is both the initializer and the declared default, so only a non-input direction
        /// appears in the XML.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(System.Data.ParameterDirection.Input)]
        public System.Data.ParameterDirection Direction = System.Data.ParameterDirection.Input;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsNullable = false;
        
        /// <summary>
        /// The int literal 0 matches the int field, so an Offset of 0 is left out of the request.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Offset = 0;
        
        /// <summary>
        /// An empty name equals the default and is omitted. A parameter must get its ParameterName
        /// set for the name to reach the server.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ParameterName = "";
        
        /// <summary>
        /// The default is given as typeof(byte) plus a string, which converts to a byte. An int 0
        /// would not compare equal to a byte field, and the field would then be written even at 0.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(byte), "0")]
        public byte Precision = ((byte)(0));
        
        /// <summary>
        /// Same byte conversion as Precision, so a Scale of 0 is not serialized.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(byte), "0")]
        public byte Scale = ((byte)(0));
        
        /// <summary>
        /// A Size of 0 is the default and is left out.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Size = 0;
        
        /// <summary>
        /// The empty-string default means an unset SourceColumn never appears in the XML.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SourceColumn = "";
        
        /// <summary>
        /// Current is both the initializer and the default, so SourceVersion is sent only when it
        /// has been changed.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(System.Data.DataRowVersion.Current)]
        public System.Data.DataRowVersion SourceVersion = System.Data.DataRowVersion.Current;
    }
}

#pragma warning restore 1591
