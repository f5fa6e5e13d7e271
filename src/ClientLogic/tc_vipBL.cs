using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_vip table, keyed on disc_type.
    /// </summary>
    public class tc_vipBL : LocalTableBL<tc_vipData>
    {
        public tc_vipBL()
            : base("disc_type")
        {
        }
    }
}
