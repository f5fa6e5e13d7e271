/*
 * Downloads payment methods into the local tc_payway table. The full path fetches every payment
 * method, clears the table and inserts the converted rows one at a time with InsertRow. The
 * incremental path fetches the store's changes, deletes each local row whose payway matches a
 * changed one with DeleteRow, then inserts the converted changes. CopyPayWayData maps PayWayName
 * to describ and PayWay to payway.
 */
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientTransfer.TDefPayWayWS;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefPayWay : DownBase
    {
		protected TDefPayWayPWS _serPayWay=new TDefPayWayPWS();
		protected tc_paywayBL _cliPayWay=new tc_paywayBL();

        public DownTDefPayWay()
		{
			_serPayWay.Url=_serverUrl+"TDefPayWayPWS.asmx";
		}

		public DownTDefPayWay(string store)
		{
			_serPayWay.Url=_serverUrl+"TDefPayWayPWS.asmx";
			_store=store;
		}

		public override bool GetTDefPayWay()
		{
			_serPayWay=new TDefPayWayPWS();
			_serPayWay.Url=_serverUrl+"TDefPayWayPWS.asmx";
            _serPayWay.Timeout = -1;
			System.Data.DataSet data=null;
			try
			{
				// GetData_All takes no store argument, so the whole server list is loaded
				// regardless of _store.
				data=_serPayWay.GetData_All();
			}
			catch
			{
				data=null;
			}
			if(data==null || data.Tables["TDefPayWay"]==null)
				return false;
			// The table is cleared before conversion. Rows are then inserted one by one, and true
			// is returned whatever InsertRow reports.
			if(! _cliPayWay.DeleteAll())
				return false;
			System.Data.DataTable table=CopyPayWayData(data);
            foreach (System.Data.DataRow row in table.Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                    _cliPayWay.InsertRow(row);
			return true;
		}

        public bool GetTDefPayWayIncre()
        {
            System.Data.DataSet serData = null;
            try
            {
                serData = _serPayWay.GetDataIncre(_store);
            }
            catch { serData = null; }
            if (serData == null || serData.Tables["TDefPayWay"] == null)
                return false;
            System.Data.DataSet cliData = _cliPayWay.GetDataFull();
            if (cliData == null || cliData.Tables["tc_payway"] == null)
                return false;
            System.Data.DataSet delData = new tc_paywayData();
            // A changed server PayWay "01" selects the local row with payway "01". That row is
            // deleted, then re-inserted from the server's version.
            foreach (System.Data.DataRow row in cliData.Tables["tc_payway"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted && IsRowInData(row, serData))
                    delData.Tables["tc_payway"].ImportRow(row);
            // Each local match is deleted individually, and all deletes finish before any
            // replacement is inserted.
            foreach (System.Data.DataRow row in delData.Tables["tc_payway"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                    _cliPayWay.DeleteRow(row);
            System.Data.DataTable newTable = CopyPayWayData(serData);
            foreach (System.Data.DataRow row in newTable.Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                    _cliPayWay.InsertRow(row);
            return true;
        }

        private bool IsRowInData(System.Data.DataRow row, System.Data.DataSet data)
        {
            if (data == null)
                return false;
            System.Data.DataTable table = data.Tables["TDefPayWay"];
            if (table == null)
                return false;
            foreach (System.Data.DataRow tmpRow in table.Rows)
                if (tmpRow.RowState != System.Data.DataRowState.Deleted && tmpRow["PayWay"].ToString() == row["payway"].ToString())
                    return true;
            return false;
        }


		/// <summary>
		/// Returns the tc_payway table of a new typed set, with one row per non-deleted server row
		/// and abolished set to 0. The rows are in Added state, so the callers' Deleted check lets
		/// all of them through.
		/// </summary>
		private System.Data.DataTable CopyPayWayData(System.Data.DataSet serdata)
		{
            System.Data.DataSet tmpData = new tc_paywayData();
            System.Data.DataTable table = tmpData.Tables["tc_payway"];
			foreach(System.Data.DataRow row in serdata.Tables["TDefPayWay"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow insertRow = table.NewRow();
					insertRow["describ"]=row["PayWayName"];
					insertRow["payway"]=row["PayWay"];
					insertRow["abolished"]=0;
					table.Rows.Add(insertRow);
				}
			return table;
		}

    }
}
