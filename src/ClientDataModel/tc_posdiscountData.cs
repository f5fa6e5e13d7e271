namespace pos.ClientDataModel
{
    /// <summary>
    /// Promotions, as the till's tc_posdiscount table holds them.
    /// </summary>
    public class tc_posdiscountData : LocalTableData
    {
        public tc_posdiscountData()
            : base("tc_posdiscount", "id", "name", "Describe", "Type", "Vipcondition",
                   "Skucondition", "Exestyle", "Execontent", "Message", "Datebegin", "Dateend",
                   "Store", "Novipdiscount", "Creater", "Createtime", "ConditionDes", "abolished")
        {
        }
    }
}
