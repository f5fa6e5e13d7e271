using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_stuff table, keyed on emp_id.
    /// </summary>
    public class tc_stuffBL : LocalTableBL<tc_stuffData>
    {
        public tc_stuffBL()
            : base("emp_id")
        {
        }
    }
}
