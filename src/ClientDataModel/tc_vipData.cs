namespace pos.ClientDataModel
{
    /// <summary>
    /// Member types, as the till's tc_vip table holds them.
    /// </summary>
    public class tc_vipData : LocalTableData
    {
        public tc_vipData()
            : base("tc_vip", "disc_type", "type_name", "up_amount", "abolished")
        {
        }
    }
}
