namespace pos.ClientDataModel
{
    /// <summary>
    /// Pay ways, as the till's tc_payway table holds them.
    /// </summary>
    public class tc_paywayData : LocalTableData
    {
        public tc_paywayData()
            : base("tc_payway", "payway", "describ", "abolished")
        {
        }
    }
}
