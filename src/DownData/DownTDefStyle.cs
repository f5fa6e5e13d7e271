/*
 * Refreshes the local style table (tc_style) from the SKU web service, which also serves style
 * data. The store constructor loads the static SkuStyleConHelper conditions if they are not loaded
 * yet, and both downloads pass SkuStyleConHelper.StyleCon as the filter. The full path clears
 * tc_style and bulk-inserts every returned style; the incremental path asks for changes for
 * _store, deletes local rows whose style appears in the result, and inserts every returned row. A
 * failed call or a missing TDefStyle table returns false before local data changes, and
 * CopyStyleData2 does the column renaming for both paths.
 */
using System;
using System.Data;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefStyle:DownBase
    {
        /// <summary>
        /// Local style table access; _serSku below is the SKU service proxy, used here only for its
        /// style methods.
        /// </summary>
        protected pos.ClientLogic.tc_styleBL _cliStyle = new tc_styleBL();
        protected pos.ClientTransfer.TDefSkuWS.TDefSkuPWS _serSku = new pos.ClientTransfer.TDefSkuWS.TDefSkuPWS();

        protected DownTDefStyle()
        {
            _serSku.Url = _serverUrl + "TDefSkuPWS.asmx";
        }

        /// <summary>
        /// The helper is static and its IsLoaded check ignores the store, so once any downloader
        /// has loaded the conditions, later ones reuse them even when built for a different store.
        /// </summary>
        public DownTDefStyle(string store)
        {
            _serSku.Url = _serverUrl + "TDefSkuPWS.asmx";
            _store = store;

            if (SkuStyleConHelper.IsLoaded == false)
            {
                SkuStyleConHelper.GetConditions(this._store);
            }
        }

        /// <summary>
        /// Full reload on a fresh proxy with an infinite (-1) timeout; the exception is logged
        /// before it becomes a false return.
        /// </summary>
        public override bool GetTDefStyle()
        {
            _serSku = new TDefSkuWS.TDefSkuPWS();
            _serSku.Url = _serverUrl + "TDefSkuPWS.asmx";
            this._serSku.Timeout = -1;
            DataSet data = null;
            try
            {
                data = _serSku.GetStyle_AllCon(SkuStyleConHelper.StyleCon);
            }
            catch (Exception exp)
            {
                ClientConfig.ClientLogManager.WriteError(exp);
                data = null;
            }
            if (data == null || data.Tables["TDefStyle"] == null)
            {
                return false;
            }

            // Only reached with a usable TDefStyle table, so a failed download never empties
            // tc_style.
            if (_cliStyle.DeleteAll() == false)
            {
                return false;
            }
            DataSet srcdata = CopyStyleData2(data);
            _cliStyle.InsertDataByDataSet(srcdata);
            return true;
        }

        /// <summary>
        /// Incremental update on the constructor's proxy with its default timeout; exceptions here
        /// are swallowed without logging.
        /// </summary>
        public bool GetTDefStyleIncre()
        {
            DataSet data = null;

            try
            {
                data = _serSku.GetStyle_IncreCon(this._store, SkuStyleConHelper.StyleCon);
            }
            catch
            {
                data = null;
            }

            if (data == null || data.Tables["TDefStyle"] == null)
            {
                return false;
            }


            DataSet dsStyle = _cliStyle.GetDataAll();
            if (dsStyle == null || dsStyle.Tables["tc_style"] == null)
            {
                return false;
            }
            // Copies of local rows matched by style code are staged here, marked deleted, and
            // handed to DeleteDataByDataSet.
            DataSet dsExStyle = new tc_styleData();
            foreach (DataRow dr in dsStyle.Tables["tc_style"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && IsRowInData(dr, data) == true)
                {
                    dsExStyle.Tables["tc_style"].ImportRow(dr);
                }
            }

            foreach (DataRow dr in dsExStyle.Tables["tc_style"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr.Delete();
                }
            }


            _cliStyle.DeleteDataByDataSet(dsExStyle);

            // Every returned row is inserted, so a style sent again comes back with its new values
            // and a new style is added; abolished is 0 on each row, so none are filtered out.
            DataSet srcdata = CopyStyleData2(data);
            _cliStyle.InsertDataByDataSet(srcdata);
            return true;
        }

        /// <summary>
        /// A local row matches when any non-deleted server row has the same Style text; null data
        /// or a missing table gives false.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null)
            {
                return false;
            }
            DataTable tbData = data.Tables["TDefStyle"];
            if (tbData == null)
            {
                return false;
            }
            foreach (DataRow dr in tbData.Rows)
            {
                if (dr.RowState != DataRowState.Deleted
                    && dr["Style"].ToString() == row["style"].ToString() )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same mapping as CopyStyleData2, but returns the table instead of its DataSet.
        /// </summary>
        private DataTable CopyStyleData(DataSet serdata)
        {
            DataSet dsStyle = new tc_styleData();
            DataTable tbStyle = dsStyle.Tables["tc_style"];
            foreach (DataRow dr in serdata.Tables["TDefStyle"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbStyle.NewRow();
                    newdr["unit"] = dr["Unit"];
                    newdr["style_name"] = dr["StyleName"];
                    newdr["style"] = dr["Style"];
                    newdr["sizeg_id"] = dr["SizeGId"];
                    newdr["remark"] = dr["Remark"];
                    newdr["price"] = dr["DPrice"];
                    newdr["clrg_id"] = dr["ClrGId"];
                    newdr["attrib1"] = dr["Attrib1"];
                    newdr["attrib2"] = dr["Attrib2"];
                    newdr["attrib3"] = dr["Attrib3"];
                    newdr["attrib4"] = dr["Attrib4"];
                    newdr["attrib5"] = dr["Attrib5"];
                    newdr["attrib6"] = dr["Attrib6"];
                    newdr["attrib7"] = dr["Attrib7"];
                    newdr["attrib8"] = dr["Attrib8"];
                    newdr["attrib9"] = dr["Attrib9"];
                    newdr["attrib10"] = dr["Attrib10"];
                    newdr["attrib11"] = dr["Attrib11"];
                    newdr["attrib12"] = dr["Attrib12"];
                    newdr["attrib13"] = dr["Attrib13"];
                    newdr["attrib14"] = dr["Attrib14"];
                    newdr["attrib15"] = dr["Attrib15"];
                    newdr["attrib16"] = dr["Attrib16"];
                    newdr["attrib17"] = dr["Attrib17"];
                    newdr["attrib18"] = dr["Attrib18"];
                    newdr["attrib19"] = dr["Attrib19"];
                    newdr["attrib20"] = dr["SerialNo"];
                    newdr["abolished"] = 0;
                    tbStyle.Rows.Add(newdr);
                }
            }
            return tbStyle;
        }

        /// <summary>
        /// Maps server style columns into a new tc_styleData set: StyleName to style_name, SizeGId
        /// to sizeg_id, ClrGId to clrg_id, DPrice to price, and Attrib1 through Attrib19 to attrib1
        /// through attrib19.
        /// </summary>
        private DataSet CopyStyleData2(DataSet serdata)
        {
            DataSet dsStyle = new tc_styleData();
            DataTable tbStyle = dsStyle.Tables["tc_style"];
            foreach (DataRow dr in serdata.Tables["TDefStyle"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbStyle.NewRow();
                    newdr["unit"] = dr["Unit"];
                    newdr["style_name"] = dr["StyleName"];
                    newdr["style"] = dr["Style"];
                    newdr["sizeg_id"] = dr["SizeGId"];
                    newdr["remark"] = dr["Remark"];
                    newdr["price"] = dr["DPrice"];
                    newdr["clrg_id"] = dr["ClrGId"];
                    newdr["attrib1"] = dr["Attrib1"];
                    newdr["attrib2"] = dr["Attrib2"];
                    newdr["attrib3"] = dr["Attrib3"];
                    newdr["attrib4"] = dr["Attrib4"];
                    newdr["attrib5"] = dr["Attrib5"];
                    newdr["attrib6"] = dr["Attrib6"];
                    newdr["attrib7"] = dr["Attrib7"];
                    newdr["attrib8"] = dr["Attrib8"];
                    newdr["attrib9"] = dr["Attrib9"];
                    newdr["attrib10"] = dr["Attrib10"];
                    newdr["attrib11"] = dr["Attrib11"];
                    newdr["attrib12"] = dr["Attrib12"];
                    newdr["attrib13"] = dr["Attrib13"];
                    newdr["attrib14"] = dr["Attrib14"];
                    newdr["attrib15"] = dr["Attrib15"];
                    newdr["attrib16"] = dr["Attrib16"];
                    newdr["attrib17"] = dr["Attrib17"];
                    newdr["attrib18"] = dr["Attrib18"];
                    newdr["attrib19"] = dr["Attrib19"];
                    // attrib20 has no Attrib20 source; it takes SerialNo instead.
                    newdr["attrib20"] = dr["SerialNo"];
                    // abolished is fixed at 0 rather than read from the server, as in the other
                    // style and SKU mappings.
                    newdr["abolished"] = 0;
                    tbStyle.Rows.Add(newdr);
                }
            }
            return dsStyle;
        }
    }
}
