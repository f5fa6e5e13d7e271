using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's sys_user table, keyed on user_id.
    /// </summary>
    public class sys_userBL : LocalTableBL<sys_userData>
    {
        public sys_userBL()
            : base("user_id")
        {
        }
    }
}
