namespace pos.ClientDataModel
{
    /// <summary>
    /// Stores, as the till's tc_store table holds them.
    /// </summary>
    public class tc_storeData : LocalTableData
    {
        public tc_storeData()
            : base("tc_store", "store", "st_name", "dist_prop", "st_address", "tel", "fax",
                   "link_man", "lockcash", "buyer_id", "sflag", "remark", "abolished")
        {
        }
    }
}
