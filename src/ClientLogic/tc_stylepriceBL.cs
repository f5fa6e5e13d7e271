using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_styleprice table, keyed on style.
    /// </summary>
    public class tc_stylepriceBL : LocalTableBL<tc_stylepriceData>
    {
        public tc_stylepriceBL()
            : base("style")
        {
        }
    }
}
