using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_customer table, keyed on vipno.
    /// </summary>
    public class tc_customerBL : LocalTableBL<tc_customerData>
    {
        public tc_customerBL()
            : base("vipno")
        {
        }
    }
}
