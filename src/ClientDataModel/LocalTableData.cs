using System.Data;

namespace pos.ClientDataModel
{
    /// <summary>
    /// A DataSet holding one table of the till's local database, named as that table, with the
    /// given columns typed as text.
    /// </summary>
    public class LocalTableData : DataSet
    {
        public LocalTableData(string table, params string[] columns)
        {
            DataTable tbData = this.Tables.Add(table);
            foreach (string column in columns)
            {
                tbData.Columns.Add(column);
            }
        }
    }
}
