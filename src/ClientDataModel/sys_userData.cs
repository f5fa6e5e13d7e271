namespace pos.ClientDataModel
{
    /// <summary>
    /// POS users, as the till's sys_user table holds them.
    /// </summary>
    public class sys_userData : LocalTableData
    {
        public sys_userData()
            : base("sys_user", "user_id", "user_name", "password", "abolished")
        {
        }
    }
}
