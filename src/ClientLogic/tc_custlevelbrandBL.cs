using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_custlevelbrand table, keyed on disc_type and brand.
    /// </summary>
    public class tc_custlevelbrandBL : LocalTableBL<tc_custlevelbrandData>
    {
        public tc_custlevelbrandBL()
            : base("disc_type", "brand")
        {
        }
    }
}
