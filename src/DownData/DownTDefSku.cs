/*
 * Refreshes the local SKU table from the SKU web service with either a full reload or an
 * incremental merge for one store. Both paths pass the SKU filter held in the static
 * SkuStyleConHelper, which the store constructor loads if it is not loaded yet and which
 * DownTDefStyle also uses. The full path clears tc_sku and bulk-inserts; the incremental path
 * deletes local rows whose sku appears in the server result and then bulk-inserts every server
 * row. CopySkuData2 renames the server columns and sets abolished to 0.
 */
using System.Data;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefSku:DownBase
    {
        protected pos.ClientTransfer.TDefSkuWS.TDefSkuPWS _serSku = new pos.ClientTransfer.TDefSkuWS.TDefSkuPWS();
        protected pos.ClientLogic.tc_skuBL _cliSku = new tc_skuBL();

        protected DownTDefSku()
        {
            _serSku.Url = _serverUrl + "TDefSkuPWS.asmx";
        }

        /// <summary>
        /// Loading the conditions here lets GetTDefSku and GetTDefSkuIncre read
        /// SkuStyleConHelper.SkuCon; the protected constructor skips this step.
        /// </summary>
        public DownTDefSku(string store)
        {
            _serSku.Url = _serverUrl + "TDefSkuPWS.asmx";
            _store = store;
            if (SkuStyleConHelper.IsLoaded == false)
            {
                SkuStyleConHelper.GetConditions(this._store);
            }
        }

        /// <summary>
        /// The proxy is recreated with an infinite timeout before the full download; a failed call
        /// or a result without a TDefSku table returns false and leaves the local table untouched.
        /// </summary>
        public override bool GetTDefSku()
        {
            _serSku = new TDefSkuWS.TDefSkuPWS();
            _serSku.Url = _serverUrl + "TDefSkuPWS.asmx";
            this._serSku.Timeout = -1;
            DataSet data = null;
            try
            {
                data = _serSku.GetData_AllCon(SkuStyleConHelper .SkuCon);
            }
            catch
            {
                data = null;
            }

            if (data == null || data.Tables["TDefSku"] == null)
            {
                return false;
            }

            if (_cliSku.DeleteAll() == false)
            {
                return false;
            }
            DataSet srcdata = CopySkuData2(data);
            _cliSku.InsertDataByDataSet(srcdata);
            return true;
        }

        public bool GetTDefSkuIncre()
        {
            DataSet data = null;

            try
            {
                data = _serSku.GetSku_IncreCon(this._store, SkuStyleConHelper .SkuCon);
            }
            catch
            {
                data = null;
            }

            if (data == null || data.Tables["TDefSku"] == null)
            {
                return false;
            }


            // Every local row is loaded and compared against the server result; a row matches when
            // its sku equals a server Sku as strings.
            DataSet dsSku = _cliSku.GetDataAll();
            if (dsSku == null || dsSku.Tables["tc_sku"] == null)
            {
                return false;
            }
            DataSet dsExSku = new tc_skuData();
            foreach (DataRow dr in dsSku.Tables["tc_sku"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && IsRowInData(dr, data) == true)
                {
                    dsExSku.Tables["tc_sku"].ImportRow(dr);
                }
            }

            // Delete marks each imported copy as deleted before the set is handed to
            // DeleteDataByDataSet.
            foreach (DataRow dr in dsExSku.Tables["tc_sku"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr.Delete();
                }
            }
            _cliSku.DeleteDataByDataSet(dsExSku);

            // All server rows are inserted, both new skus and replacements for the ones just
            // deleted; since abolished is always 0, no server row is filtered out here.
            DataSet srcdata = CopySkuData2(data);
            _cliSku.InsertDataByDataSet(srcdata);

            return true;
        }

        /// <summary>
        /// Returns true when any non-deleted server row has a Sku equal to the local sku as
        /// strings; null data or a missing TDefSku table counts as no match.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null)
            {
                return false;
            }
            DataTable tbData = data.Tables["TDefSku"];
            if (tbData == null)
            {
                return false;
            }
            foreach (DataRow dr in tbData.Rows)
            {
                if (dr.RowState != DataRowState.Deleted
                    && dr["Sku"].ToString() == row["sku"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same mapping as CopySkuData2, but returns the table rather than its DataSet.
        /// </summary>
        private DataTable CopySkuData(DataSet serdata)
        {
            DataSet dsSku = new tc_skuData();
            DataTable tbSku = dsSku.Tables["tc_sku"];
            foreach (DataRow dr in serdata.Tables["TDefSku"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbSku.NewRow();
                    newdr["sku"] = dr["Sku"];
                    newdr["style"] = dr["Style"];
                    newdr["clr"] = dr["Clr"];
                    newdr["size"] = dr["Size"];
                    newdr["pname"] = dr["PName"];
                    newdr["fcode"] = dr["ForCode"];
                    newdr["abolished"] = 0;
                    tbSku.Rows.Add(newdr);
                }
            }
            return tbSku;
        }

        /// <summary>
        /// Copies Sku, Style, Clr, Size, PName and ForCode (into fcode) into a new tc_skuData set,
        /// with abolished fixed at 0 for every row.
        /// </summary>
        private DataSet CopySkuData2(DataSet serdata)
        {
            DataSet dsSku = new tc_skuData();
            DataTable tbSku = dsSku.Tables["tc_sku"];
            foreach (DataRow dr in serdata.Tables["TDefSku"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbSku.NewRow();
                    newdr["sku"] = dr["Sku"];
                    newdr["style"] = dr["Style"];
                    newdr["clr"] = dr["Clr"];
                    newdr["size"] = dr["Size"];
                    newdr["pname"] = dr["PName"];
                    newdr["fcode"] = dr["ForCode"];
                    newdr["abolished"] = 0;
                    tbSku.Rows.Add(newdr);
                }
            }
            return dsSku;
        }
    }
}
