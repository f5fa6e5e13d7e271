namespace pos.ClientDataModel
{
    /// <summary>
    /// Style prices, as the till's tc_styleprice table holds them.
    /// </summary>
    public class tc_stylepriceData : LocalTableData
    {
        public tc_stylepriceData()
            : base("tc_styleprice", "store", "style", "fprice", "convip", "pot", "fob", "abolished")
        {
        }
    }
}
