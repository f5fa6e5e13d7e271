using pos.ClientDataModel;

namespace pos.ClientLogic
{
    /// <summary>
    /// The till's tc_style table, keyed on style.
    /// </summary>
    public class tc_styleBL : LocalTableBL<tc_styleData>
    {
        public tc_styleBL()
            : base("style")
        {
        }
    }
}
