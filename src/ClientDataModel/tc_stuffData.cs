namespace pos.ClientDataModel
{
    /// <summary>
    /// Staff, as the till's tc_stuff table holds them.
    /// </summary>
    public class tc_stuffData : LocalTableData
    {
        public tc_stuffData()
            : base("tc_stuff", "emp_id", "emp_name", "emp_ename", "sex", "id_no", "address", "phone",
                   "duty", "post", "posdis", "remark", "abolished")
        {
        }
    }
}
