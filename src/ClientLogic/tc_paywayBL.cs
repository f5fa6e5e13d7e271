using System.Data;
using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_payway table, keyed on payway.
    /// </summary>
    public class tc_paywayBL : LocalTableBL<tc_paywayData>
    {
        public tc_paywayBL()
            : base("payway")
        {
        }

        /// <summary>
        /// Every local pay way, abolished ones included.
        /// </summary>
        public DataSet GetDataFull()
        {
            return GetDataAll();
        }
    }
}
