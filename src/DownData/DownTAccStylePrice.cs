/*
 * Downloads a store's style prices and maps them into the local tc_styleprice table.
 * GetTAccStylePrice replaces the whole local table. GetTAccStylePriceIncre fetches changed rows,
 * removes the local rows whose style matches one of them, then inserts the converted changes. Both
 * paths convert rows with CopyStylePriceData2. If the service call throws or returns no
 * TAccStylePrice table, both return false before touching local data.
 */
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientTransfer.TAccStylePriceWS;
using System;

namespace pos.ClientTransfer.DownData
{
    public class DownTAccStylePrice : DownBase
    {
        protected TAccStylePricesPWS _serStylePrice = new TAccStylePricesPWS();
        protected tc_stylepriceBL _cliStylePrice = new tc_stylepriceBL();
        public DownTAccStylePrice()
        {
            _serStylePrice.Url = _serverUrl + "TAccStylePricePWS.asmx";
		}

		public DownTAccStylePrice(string store)
		{
			_serStylePrice.Url = _serverUrl + "TAccStylePricePWS.asmx";
			_store = store;
		}

        public override bool GetTAccStylePrice()
        {
            // The proxy is rebuilt with Timeout -1, which gives the web service client no time
            // limit, so a large full download is not cut off. The incremental path keeps the
            // constructor's proxy and its default timeout.
            _serStylePrice = new TAccStylePricesPWS();
            _serStylePrice.Url = _serverUrl + "TAccStylePricePWS.asmx";
            _serStylePrice.Timeout = -1;
            System.Data.DataSet data = null;
            try
            {
                data = _serStylePrice.GetDataByStore(_store);
            }
            catch(Exception ex)
            {
                // The error is written to the client log here; the caller only sees false.
                ClientConfig.ClientLogManager.WriteError(ex);
                data = null;
            }
            if (data == null || data.Tables["TAccStylePrice"] == null)
                return false;
            // The local table is cleared before the server rows are converted, so an exception in
            // CopyStylePriceData2 leaves tc_styleprice empty. The returned true does not depend on
            // InsertDataByDataSet's outcome.
            if(! this._cliStylePrice.DeleteAll())
                return false;
            System.Data.DataSet cliData = CopyStylePriceData2(data);
            _cliStylePrice.InsertDataByDataSet(cliData);
            return true;
        }

        public bool GetTAccStylePriceIncre()
        {
            System.Data.DataSet serTable = null;
            try
            {
                serTable = _serStylePrice.GetIncreDownData(_store);
            }
            catch { serTable = null; }
            if ( serTable == null|| serTable.Tables["TAccStylePrice"] == null)
                return false;
            System.Data.DataSet cliOldData = _cliStylePrice.GetDataAll();
            if (cliOldData == null || cliOldData.Tables["tc_styleprice"] == null)
                return false;
            // Matching local rows are copied into a fresh typed set with ImportRow, so they can be
            // marked Deleted without altering cliOldData.
            System.Data.DataSet delData = new tc_stylepriceData();
            // Matching compares text exactly: a server Style "A100" selects a local row with style
            // "A100" but not one with "a100".
            foreach (System.Data.DataRow row in cliOldData.Tables["tc_styleprice"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted && IsRowInData(row, serTable))
                    delData.Tables["tc_styleprice"].ImportRow(row);
            // The copies are marked Deleted before the set goes to DeleteDataByDataSet. Deleting
            // before inserting means a changed style is replaced by the server's version instead
            // of sitting beside it.
            foreach (System.Data.DataRow row in delData.Tables["tc_styleprice"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                    row.Delete();                
            _cliStylePrice.DeleteDataByDataSet(delData);
            System.Data.DataSet cliData = CopyStylePriceData2(serTable);
            _cliStylePrice.InsertDataByDataSet(cliData);
            return true;
        }

        /// <summary>
        /// Returns true when any non-deleted TAccStylePrice row has Style text equal to the local
        /// row's style. A null set or a missing table gives false.
        /// </summary>
        private bool IsRowInData(System.Data.DataRow row,System.Data.DataSet data)
        {
            if (data == null)
                return false;
            System.Data.DataTable table = data.Tables["TAccStylePrice"];
            if (table == null)
                return false;
            foreach (System.Data.DataRow tmpRow in table.Rows)
                if (tmpRow.RowState != System.Data.DataRowState.Deleted && tmpRow["Style"].ToString() == row["style"].ToString())
                    return true;
            return false;
        }

        private System.Data.DataTable CopyStylePriceData(System.Data.DataSet serdata)
        {
            System.Data.DataSet tmpData=new tc_stylepriceData();
            System.Data.DataTable table=tmpData.Tables["tc_styleprice"];
			foreach(System.Data.DataRow row in serdata.Tables["TAccStylePrice"].Rows)
				if(row.RowState!= System.Data.DataRowState.Deleted)
				{
					System.Data.DataRow insertRow=table.NewRow();
					insertRow["store"]=pos.ClientConfig.XmlAppConfig.StoreId;
					insertRow["style"]=row["Style"];
					insertRow["fprice"]=row["Price"];
					insertRow["convip"]="1";
					insertRow["pot"]=row["FPrice"];
					insertRow["fob"]=row["Fob"];
					insertRow["abolished"]=0;
					table.Rows.Add(insertRow);//这里特殊处理，转化为本地数据集
				}
			return table;
        }

        /// <summary>
        /// Takes store from the local XmlAppConfig.StoreId, not from the server row. Sets convip to
        /// "1" and abolished to 0. Server Price feeds fprice while server FPrice feeds pot. Deleted
        /// server rows are skipped.
        /// </summary>
        private System.Data.DataSet CopyStylePriceData2(System.Data.DataSet serdata)
        {
            System.Data.DataSet tmpData = new tc_stylepriceData();
            System.Data.DataTable table = tmpData.Tables["tc_styleprice"];
            foreach (System.Data.DataRow row in serdata.Tables["TAccStylePrice"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow insertRow = table.NewRow();
                    insertRow["store"] = pos.ClientConfig.XmlAppConfig.StoreId;
                    insertRow["style"] = row["Style"];
                    insertRow["fprice"] = row["Price"];
                    insertRow["convip"] = "1";
                    insertRow["pot"] = row["FPrice"];
                    insertRow["fob"] = row["Fob"];
                    insertRow["abolished"] = 0;
                    table.Rows.Add(insertRow);//这里特殊处理，转化为本地数据集
                }
            return tmpData;
        }
    }
}
