namespace pos.ClientDataModel
{
    /// <summary>
    /// Members, as the till's tc_customer table holds them.
    /// </summary>
    public class tc_customerData : LocalTableData
    {
        public tc_customerData()
            : base("tc_customer", "vipno", "disc_type", "card_no", "id_no", "vip_ename", "vip_name",
                   "sex", "birthday", "country", "enter_date", "valid_date", "fax", "career_type",
                   "remark", "password", "abolished")
        {
        }
    }
}
