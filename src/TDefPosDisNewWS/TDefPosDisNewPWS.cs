namespace pos.ClientTransfer.TDefPosDisNewWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// SOAP client for the newer promotion service. Its replies hold the store's promotions in a table named TableTDefPosDisData.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefPosDisNewPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefPosDisNewPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TDefPosDisNewPWS() {
            this.Url = "http://localhost/PosWebServices/TDefPosDisNewPWS.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData_Store", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetData_Store(string store) {
            object[] results = this.Invoke("GetData_Store", new object[] {
                        store});
            return ((TDefPosDisData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData_StoreIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefPosDisData GetData_StoreIncre(string store) {
            object[] results = this.Invoke("GetData_StoreIncre", new object[] {
                        store});
            return ((TDefPosDisData)(results[0]));
        }
    }
    
    /// <summary>
    /// The DataSet the service answers with. Its tables and columns are read from the schema
    /// that comes with each reply.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TDefPosDisData : System.Data.DataSet {
    }
}
