using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_posdiscount table, keyed on id.
    /// </summary>
    public class tc_posdiscountBL : LocalTableBL<tc_posdiscountData>
    {
        public tc_posdiscountBL()
            : base("id")
        {
        }
    }
}
