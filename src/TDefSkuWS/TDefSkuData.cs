namespace pos.ClientTransfer.TDefSkuWS {
    
    
    /// <summary>
    /// The DataSet the service answers with. Its tables and columns are read from the schema
    /// that comes with each reply.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TDefSkuData : System.Data.DataSet {
    }
}
