/*
 * Client proxy for the sync-state service, with the same Invoke-and-cast shape as the table
 * proxies: every operation sends a store code and gets back either a bool outcome or a
 * TSysTransData. The marker updates work as a pair around a changes-only download, and MaxRow must
 * be copied into MinRow before MaxRow moves to the current row; the other order would set both
 * markers to the current row and leave an empty range. For example, MinRow 2, MaxRow 6 and a
 * highest row version of 9 become MinRow 6 and MaxRow 9, so the next changes-only download takes
 * versions 7 to 9.
 */
namespace pos.ClientTransfer.TSysTransWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// SOAP client for the sync-state service, which keeps one row of markers (MinRow, MaxRow),
    /// the last sync's state and time, and the sku and style conditions per store.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TSysTransPWSSoap", Namespace="http://tempuri.org/")]
    public class TSysTransPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TSysTransPWS() {
            this.Url = "http://localhost/PosWebServices/TSysTransPWS.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsLastTransSuccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsLastTransSuccess(string store) {
            object[] results = this.Invoke("IsLastTransSuccess", new object[] {
                        store});
            // The reply's single result element is read back as a boxed bool and unboxed here.
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMinRowFromMaxRow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateMinRowFromMaxRow(string store) {
            object[] results = this.Invoke("UpdateMinRowFromMaxRow", new object[] {
                        store});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMaxRowFromCurrentRow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateMaxRowFromCurrentRow(string store) {
            object[] results = this.Invoke("UpdateMaxRowFromCurrentRow", new object[] {
                        store});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMinMaxFromCurrentRow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateMinMaxFromCurrentRow(string store) {
            // This sets both markers to the current row in one call, which leaves an empty range;
            // DownloadJobsTests shows a full reload ending at 9/9 this way.
            object[] results = this.Invoke("UpdateMinMaxFromCurrentRow", new object[] {
                        store});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// state is 1 after a successful sync and 0 after a failed one; date is sent as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTranStateAndDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTranStateAndDate(int state, string date, string store) {
            // Invoke matches this array to the method's parameters by position, so the order
            // state, date, store must follow the signature.
            object[] results = this.Invoke("UpdateTranStateAndDate", new object[] {
                        state,
                        date,
                        store});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataByStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSysTransData GetDataByStore(string store) {
            // Answers the store's row of markers, state, date and conditions; the table and its
            // columns come from the schema in the reply.
            object[] results = this.Invoke("GetDataByStore", new object[] {
                        store});
            return ((TSysTransData)(results[0]));
        }
    }
    
    /// <summary>
    /// The DataSet the service answers with. Its tables and columns are read from the schema
    /// that comes with each reply.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TSysTransData : System.Data.DataSet {
    }
}
