namespace pos.ClientTransfer.TDefVipWS {
    
    
    /// <summary>
    /// The DataSet the service answers with. Its tables and columns are read from the schema
    /// that comes with each reply.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TDefVipData : System.Data.DataSet {
    }
}
