/*
 * Refreshes the local store table (tc_store) from the store web service. The full path fetches
 * every store without a store filter, clears the local table and bulk-inserts; the incremental
 * path asks for changes for _store, removes local rows whose store code appears in the result,
 * then inserts every returned row. Both paths return false before touching local data when the
 * call fails or no TDefStore table comes back. CopyStoreData2 renames the server columns and sets
 * abolished to 0 on each row.
 */
using System.Data;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefStore:DownBase
    {
        /// <summary>
        /// Proxy created here and given its Url in each constructor; GetTDefStore replaces it with
        /// a fresh instance.
        /// </summary>
        protected pos.ClientTransfer.TDefStoreWS.TDefStoresPWS _serStore = new pos.ClientTransfer.TDefStoreWS.TDefStoresPWS();
        protected pos.ClientLogic.tc_storeBL _cliStore = new tc_storeBL();

        /// <summary>
        /// Does not assign _store, which GetTDefStoreIncre passes to the service.
        /// </summary>
        public DownTDefStore()
        {
            _serStore.Url = _serverUrl + "TDefStorePWS.asmx";
        }

        public DownTDefStore(string store)
        {
            _serStore.Url = _serverUrl + "TDefStorePWS.asmx";
            _store = store ;
        }

        /// <summary>
        /// Full reload with an infinite (-1) timeout; DeleteAll runs only after a valid table
        /// arrives, and a false from it stops before any insert.
        /// </summary>
        public override bool GetTDefStore()
        {
            _serStore = new TDefStoreWS.TDefStoresPWS();
            _serStore.Url = _serverUrl + "TDefStorePWS.asmx";
            this._serStore.Timeout = -1;
            DataSet data = null;
            try
            {
                data = _serStore.GetDataAll();
            }
            catch
            {
                data = null;
            }

            if (data == null || data.Tables["TDefStore"] == null)
            {
                return false;
            }
            if (_cliStore.DeleteAll() == false)
            {
                return false;
            }
            DataSet srcdata = CopyStoreData2(data);
            _cliStore.InsertDataByDataSet(srcdata);
            return true;
        }

        /// <summary>
        /// Uses the proxy from the constructor, so the default timeout applies; any exception
        /// becomes a false return.
        /// </summary>
        public bool GetTDefStoreIncre()
        {
            DataSet data = null;

            try
            {
                data = _serStore.GetDataIncre(this._store);
            }
            catch
            {
                data = null;
            }

            if (data == null || data.Tables["TDefStore"] == null)
            {
                return false;
            }


            DataSet dsStore = _cliStore.GetDataAll();
            if (dsStore == null || dsStore.Tables["tc_store"] == null)
            {
                return false;
            }
            // Collects copies of the local rows that the server result will replace, so they can
            // be deleted in one batch.
            DataSet dsExStore = new tc_storeData();
            foreach (DataRow dr in dsStore.Tables["tc_store"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && IsRowInData(dr, data) == true)
                {
                    dsExStore.Tables["tc_store"].ImportRow(dr);
                }
            }

            foreach (DataRow dr in dsExStore.Tables["tc_store"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr.Delete();
                }
            }

            // Deleting before inserting means a store code that is sent again replaces the old row
            // instead of sitting beside it; for example local stores A and B with a server result
            // of B and C end up as A plus the new B and C.
            _cliStore.DeleteDataByDataSet(dsExStore);

            DataSet srcdata = CopyStoreData2(data);
            _cliStore.InsertDataByDataSet(srcdata);

            return true;
        }

        /// <summary>
        /// Matches the server Store against the local store column as strings, scanning the whole
        /// server table for each local row.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null)
            {
                return false;
            }
            DataTable tbData = data.Tables["TDefStore"];
            if (tbData == null)
            {
                return false;
            }
            foreach (DataRow dr in tbData.Rows)
            {
                if (dr.RowState != DataRowState.Deleted
                    && dr["Store"].ToString() == row["store"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same mapping as CopyStoreData2, but returns the table rather than its DataSet.
        /// </summary>
        private DataTable CopyStoreData(DataSet serdata)
        {
            DataSet dsStore = new tc_storeData();
            DataTable tbStore = dsStore.Tables["tc_store"];
            foreach (DataRow dr in serdata.Tables["TDefStore"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbStore.NewRow();
                    newdr["store"] = dr["Store"];
                    newdr["st_name"] = dr["StoreName"];
                    newdr["dist_prop"] = dr["StoreType"];
                    newdr["fax"] = dr["Fax"];
                    newdr["link_man"] = dr["LinkMan"];
                    newdr["lockcash"] = dr["LockCash"];
                    newdr["buyer_id"] = dr["BuyerId"];
                    newdr["remark"] = dr["Remark"];
                    newdr["sflag"] = dr["StoreFlag"];
                    newdr["st_address"] = dr["Address"];
                    newdr["tel"] = dr["Phone"];
                    newdr["abolished"] = 0;
                    tbStore.Rows.Add(newdr);
                }
            }
            return tbStore;
        }

        /// <summary>
        /// Renames server columns to local ones, such as StoreType to dist_prop, StoreFlag to
        /// sflag, Address to st_address and Phone to tel, and sets abolished to 0.
        /// </summary>
        private DataSet CopyStoreData2(DataSet serdata)
        {
            DataSet dsStore = new tc_storeData();
            DataTable tbStore = dsStore.Tables["tc_store"];
            foreach (DataRow dr in serdata.Tables["TDefStore"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbStore.NewRow();
                    newdr["store"] = dr["Store"];
                    newdr["st_name"] = dr["StoreName"];
                    newdr["dist_prop"] = dr["StoreType"];
                    newdr["fax"] = dr["Fax"];
                    newdr["link_man"] = dr["LinkMan"];
                    newdr["lockcash"] = dr["LockCash"];
                    newdr["buyer_id"] = dr["BuyerId"];
                    newdr["remark"] = dr["Remark"];
                    newdr["sflag"] = dr["StoreFlag"];
                    newdr["st_address"] = dr["Address"];
                    newdr["tel"] = dr["Phone"];
                    newdr["abolished"] = 0;
                    tbStore.Rows.Add(newdr);
                }
            }
            return dsStore;
        }
    }
}
