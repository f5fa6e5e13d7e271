namespace pos.ClientTransfer.TBusRetailWS {
    
    
    /// <summary>
    /// The DataSet the service answers with. Its tables and columns are read from the schema
    /// that comes with each reply.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TBusRetailData : System.Data.DataSet {
    }
}
