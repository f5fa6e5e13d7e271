using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_store table, keyed on store.
    /// </summary>
    public class tc_storeBL : LocalTableBL<tc_storeData>
    {
        public tc_storeBL()
            : base("store")
        {
        }
    }
}
