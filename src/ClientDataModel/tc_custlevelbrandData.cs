namespace pos.ClientDataModel
{
    /// <summary>
    /// Member discounts by type and brand, as the till's tc_custlevelbrand table holds them.
    /// </summary>
    public class tc_custlevelbrandData : LocalTableData
    {
        public tc_custlevelbrandData()
            : base("tc_custlevelbrand", "disc_type", "brand", "discount1", "discount2", "abolished")
        {
        }
    }
}
