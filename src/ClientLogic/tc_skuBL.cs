using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_sku table, keyed on sku.
    /// </summary>
    public class tc_skuBL : LocalTableBL<tc_skuData>
    {
        public tc_skuBL()
            : base("sku")
        {
        }
    }
}
