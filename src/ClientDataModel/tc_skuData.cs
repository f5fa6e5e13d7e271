namespace pos.ClientDataModel
{
    /// <summary>
    /// Items, as the till's tc_sku table holds them.
    /// </summary>
    public class tc_skuData : LocalTableData
    {
        public tc_skuData()
            : base("tc_sku", "sku", "style", "clr", "size", "pname", "fcode", "abolished")
        {
        }
    }
}
