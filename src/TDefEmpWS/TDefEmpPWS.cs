namespace pos.ClientTransfer.TDefEmpWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// SOAP client for the staff service. Both operations answer with the TDefEmp rows of one store.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TDefEmpPWSSoap", Namespace="http://tempuri.org/")]
    public class TDefEmpPWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TDefEmpPWS() {
            this.Url = "http://localhost/PosWebServices/TDefEmpPWS.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataAllSalesByStore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefEmpData GetDataAllSalesByStore(string store) {
            object[] results = this.Invoke("GetDataAllSalesByStore", new object[] {
                        store});
            return ((TDefEmpData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataIncre", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDefEmpData GetDataIncre(string store) {
            object[] results = this.Invoke("GetDataIncre", new object[] {
                        store});
            return ((TDefEmpData)(results[0]));
        }
    }
    
    /// <summary>
    /// The DataSet the service answers with. Its tables and columns are read from the schema
    /// that comes with each reply.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TDefEmpData : System.Data.DataSet {
    }
}
