/*
 * Refreshes the local POS discount table from a web service, either by wiping and reloading every
 * discount for the store or by applying only changed records. Both paths fetch a DataSet, require
 * a table named TableTDefPosDisData, and turn its rows into tc_posdiscount rows through
 * CopyPosDisData before writing them with _cliPosDis. The incremental path first removes local
 * rows whose id matches a server FlowNo, found with IsRowInData, then inserts the server rows that
 * are not marked abolished. A failed fetch or a missing table returns false before local data is
 * touched.
 */
using System;
using System.Data;
using pos.ClientLogic;
using pos.ClientDataModel;


namespace pos.ClientTransfer.DownData
{
    public class DownTDefPosDisNew:DownBase
    {
        /// <summary>
        /// Proxy for the discount service; each constructor sets its Url from _serverUrl before any
        /// call can be made.
        /// </summary>
        protected pos.ClientTransfer.TDefPosDisNewWS.TDefPosDisNewPWS _serPosDis = new pos.ClientTransfer.TDefPosDisNewWS.TDefPosDisNewPWS();
        protected pos.ClientLogic.tc_posdiscountBL _cliPosDis = new tc_posdiscountBL();

        protected DownTDefPosDisNew()
        {
            _serPosDis.Url = _serverUrl + "TDefPosDisNewPWS.asmx";
        }

        public DownTDefPosDisNew(string store)
        {
            _serPosDis.Url = _serverUrl + "TDefPosDisNewPWS.asmx";
            _store = store;

        }

        /// <summary>
        /// Full reload: the proxy is rebuilt with an infinite timeout (-1) so a large download is
        /// not cut off, and local data is cleared only after a usable server table has arrived.
        /// </summary>
        public override bool GetTDefPosDis()
        {
            _serPosDis = new TDefPosDisNewWS.TDefPosDisNewPWS();
            _serPosDis.Url = _serverUrl + "TDefPosDisNewPWS.asmx";
            this._serPosDis.Timeout = -1;
            
            //下载pos生效的的记录
            DataSet dataSerTDefPosDis = null;
            try
            {
                dataSerTDefPosDis = _serPosDis.GetData_Store(_store);
            }catch(Exception exp)
            {
                ClientConfig.ClientLogManager.WriteError(exp);
                dataSerTDefPosDis = null;
            }

            // Checked before DeleteAll so that a failed or empty response leaves the existing
            // local discounts in place.
            if (dataSerTDefPosDis == null || dataSerTDefPosDis.Tables["TableTDefPosDisData"] == null)
            {
                return false;
            }

            if (_cliPosDis.DeleteAll() == false)
            {
                return false;
            }

            DataTable tbsrcPosDis = CopyPosDisData(dataSerTDefPosDis);
            // Rows from CopyPosDisData are all newly added, so each one is passed to InsertRow one
            // at a time.
            foreach (DataRow dr in tbsrcPosDis.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    _cliPosDis.InsertRow(dr);
                }
            }

            return true;
        }

        /// <summary>
        /// Incremental update on the proxy built in the constructor, so it keeps that proxy's
        /// default timeout; exceptions are swallowed without logging and give false.
        /// </summary>
        public bool GetTDefPosDisIncre()
        {
            DataSet dataSerTDefPosDis = null;

            try
            {
                dataSerTDefPosDis = _serPosDis.GetData_StoreIncre(this._store);
            }
            catch
            {
                dataSerTDefPosDis = null;
            }

            if (dataSerTDefPosDis == null || dataSerTDefPosDis.Tables["TableTDefPosDisData"] == null)
            {
                return false;
            }

       

            DataSet dsPosDis = _cliPosDis.GetDataAll();
            if (dsPosDis == null || dsPosDis.Tables["tc_posdiscount"] == null)
            {
                return false;
            }
            // Staging set for copies of local rows that the server has sent again; these are the
            // rows to be replaced.
            DataSet dsOld = new tc_posdiscountData();
            foreach (DataRow dr in dsPosDis.Tables["tc_posdiscount"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && IsRowInData(dr, dataSerTDefPosDis) == true)
                {
                    dsOld.Tables["tc_posdiscount"].ImportRow(dr);
                }
            }

            // Every matched local row is removed whether or not the server now marks it abolished;
            // for example local ids 5 and 6 with server rows FlowNo 5 (Abolished 1) and FlowNo 6
            // (Abolished 0) are both deleted, and only 6 is inserted back below.
            foreach (DataRow dr in dsOld.Tables["tc_posdiscount"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    _cliPosDis.DeleteRow(dr);
                }
            }

            {
                DataTable tbsrcPosDis = CopyPosDisData(dataSerTDefPosDis);
                // Walks backwards because Delete on a row still in the Added state removes it from
                // Rows at once, which would shift later indexes in a forward loop.
                for (int ii = tbsrcPosDis.Rows.Count - 1; ii >= 0; --ii)
                {
                    DataRow dr = tbsrcPosDis.Rows[ii];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if (dr["Abolished"].ToString().Trim() == "1")
                        {//过期的折扣 不新插入
                            dr.Delete();
                        }
                    }
                }
                foreach (DataRow dr in tbsrcPosDis.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        _cliPosDis.InsertRow(dr);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Linear scan of the server table comparing FlowNo with the local id as strings, so the
        /// incremental path makes local rows times server rows comparisons; a null set or missing
        /// table counts as no match.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null)
            {
                return false;
            }
            DataTable tbData = data.Tables["TableTDefPosDisData"];
            if (tbData == null)
            {
                return false;
            }
            foreach (DataRow dr in tbData.Rows)
            {
                if (dr.RowState != DataRowState.Deleted
                    && dr["FlowNo"].ToString() == row["id"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds rows in a fresh tc_posdiscountData table, renaming server columns to local ones
        /// (FlowNo to id, DisType to Type, ExeType to Exestyle and so on) and copying Abolished as
        /// sent rather than forcing it to 0. The returned table still belongs to that new DataSet,
        /// and its rows are in the Added state.
        /// </summary>
        private DataTable CopyPosDisData(DataSet serdata)
        {
            DataSet dsposDis = new tc_posdiscountData();
            DataTable tbCusPosDis = dsposDis.Tables["tc_posdiscount"];
            foreach (DataRow dr in serdata.Tables["TableTDefPosDisData"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbCusPosDis.NewRow();
                    newdr["id"] = dr["FlowNo"];
                    newdr["name"] = dr["PosDisName"];
                    newdr["Describe"] = dr["Describe"];
                    newdr["Type"] = dr["DisType"];
                    newdr["Vipcondition"] = dr["VipCondition"];
                    newdr["Skucondition"] = dr["SkuCondition"];
                    newdr["Exestyle"] = dr["ExeType"];
                    newdr["Execontent"] = dr["ExeContent"];
                    newdr["Message"] = dr["Message"];
                    newdr["Datebegin"] = dr["DateBegin"];
                    newdr["Dateend"] = dr["DateEnd"];
                    newdr["Store"] = dr["Store"];
                    newdr["Novipdiscount"] = dr["NoVipDisc"];
                    newdr["Creater"] = dr["Creater"];
                    newdr["Createtime"] = dr["CreateTime"];

                    newdr["ConditionDes"] = dr["ConditionDes"];

                    newdr["abolished"] = dr["Abolished"];
                    tbCusPosDis.Rows.Add(newdr);
                }
            }
            return tbCusPosDis;
        }
    }
}
