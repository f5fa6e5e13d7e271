/*
 * Refreshes the local customer table (tc_customer) from the VIP web service with either a full
 * reload or an incremental merge for one store. The full path fetches all VIPs, clears the local
 * table and bulk-inserts; the incremental path removes local customers whose vipno appears in the
 * returned TDefVip table, then inserts every returned row. CopyVipData2 renames columns, rewrites
 * birthdays as a year-month-day string through GetDateShortDateString, blanks fields the server
 * does not send and sets abolished to 0. A failed call or a missing TDefVip table returns false
 * before local data changes.
 */
using System;
using System.Data;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefVip:DownBase
    {
        /// <summary>
        /// Proxy given its Url in each constructor; GetTDefVip replaces it with a new instance that
        /// has an infinite timeout.
        /// </summary>
        protected pos.ClientTransfer.TDefVipWS.TDefVipPWS _serVip = new pos.ClientTransfer.TDefVipWS.TDefVipPWS();
        protected pos.ClientLogic.tc_customerBL _cliCustomer = new tc_customerBL();

        public DownTDefVip()
        {
            _serVip.Url = _serverUrl + "TDefVipPWS.asmx";
        }

        public DownTDefVip(string store)
        {
            _serVip.Url = _serverUrl + "TDefVipPWS.asmx";
            _store = store;
        }

        /// <summary>
        /// Full reload; DeleteAll runs only after a usable TDefVip table has arrived, and a false
        /// from it stops before any insert.
        /// </summary>
        public override bool GetTDefVip()
        {
            _serVip = new TDefVipWS.TDefVipPWS();
            _serVip.Url = _serverUrl + "TDefVipPWS.asmx";
            this._serVip.Timeout = -1;
            DataSet dataSerTDefVip = null;
            try
            {
                dataSerTDefVip = _serVip.GetAllVips();
            }
            catch
            {
                dataSerTDefVip = null;
            }

            if (dataSerTDefVip == null || dataSerTDefVip.Tables["TDefVip"] == null)
            {
                return false;
            }

            if (_cliCustomer.DeleteAll() == false)
            {
                return false;
            }
            DataSet srcData = CopyVipData2(dataSerTDefVip);
            _cliCustomer.InsertDataByDataSet(srcData);
            
            return true;
        }

        /// <summary>
        /// Uses the constructor's proxy with its default timeout; any exception turns into a false
        /// return without logging.
        /// </summary>
        public bool GetTDefVipIncre()
        {
            DataSet dataSerTDefVip = null;

            try
            {
                dataSerTDefVip = _serVip.GetTDefVipIncre(this._store);
            }
            catch
            {
                dataSerTDefVip = null;
            }

            if (dataSerTDefVip == null || dataSerTDefVip.Tables["TDefVip"] == null)
            {
                return false;
            }

       

            DataSet dsCus = _cliCustomer.GetDataAll();
            if (dsCus == null || dsCus.Tables["tc_customer"] == null)
            {
                return false;
            }
            // Staging set for copies of the local customers that the server result replaces.
            DataSet dsOld = new tc_customerData();
            foreach (DataRow dr in dsCus.Tables["tc_customer"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && IsRowInData(dr, dataSerTDefVip) == true)
                {
                    dsOld.Tables["tc_customer"].ImportRow(dr);
                }
            }

            foreach (DataRow dr in dsOld.Tables["tc_customer"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr.Delete();
                }
            }

            // Deleting before inserting keeps one row per vipno: a customer sent again is removed
            // here and inserted below with the new values.
            _cliCustomer.DeleteDataByDataSet(dsOld);

            DataSet srcData = CopyVipData2(dataSerTDefVip);
            _cliCustomer.InsertDataByDataSet(srcData);
            return true;
        }

        /// <summary>
        /// A local customer matches when any non-deleted server row has the same VipNo text as its
        /// vipno; null data or a missing table gives false.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null)
            {
                return false;
            }
            DataTable tbData = data.Tables["TDefVip"];
            if (tbData == null)
            {
                return false;
            }
            foreach (DataRow dr in tbData.Rows)
            {
                if (dr.RowState != DataRowState.Deleted
                    && dr["VipNo"].ToString() == row["vipno"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same mapping as CopyVipData2, but returns the table instead of its DataSet.
        /// </summary>
        private DataTable CopyVipData(DataSet serdata)
        {
            DataSet dsCustomer = new tc_customerData();
            DataTable tbCustomer = dsCustomer.Tables["tc_customer"];
            foreach (DataRow dr in serdata.Tables["TDefVip"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbCustomer.NewRow();
                    newdr["vipno"] = dr["VipNo"];
                    newdr["disc_type"] = dr["VipType"];
                    newdr["card_no"] = dr["CardNo"];
                    newdr["id_no"] = dr["IdNo"];
                    newdr["vip_ename"] = dr["VipEName"];
                    newdr["vip_name"] = dr["VipName"];
                    newdr["sex"] = dr["Sex"];
                    newdr["birthday"] = dr["BirthDay"];
                    if (dr["BirthDay"].ToString().Trim().Length != 0)
                    {
                        try
                        {
                            DateTime dtemp = DateTime.Parse(dr["BirthDay"].ToString().Trim());
                            newdr["birthday"] = GetDateShortDateString(dtemp);
                        }
                        catch
                        {
                            newdr["birthday"] = dr["BirthDay"];
                        }
                    }
                    newdr["country"] = dr["Country"];
                    newdr["enter_date"] = dr["CheckDate"];
                    newdr["valid_date"] = dr["ValidDate"];

                    //外部pos不存在
                    newdr["fax"] = string.Empty;
                    newdr["career_type"] = string.Empty;
                    newdr["remark"] = string.Empty;
                    newdr["password"] =string .Empty ;

                    newdr["abolished"] = 0;
                    tbCustomer.Rows.Add(newdr);
                }
            }
            return tbCustomer;
        }

        private DataSet CopyVipData2(DataSet serdata)
        {
            DataSet dsCustomer = new tc_customerData();
            DataTable tbCustomer = dsCustomer.Tables["tc_customer"];
            foreach (DataRow dr in serdata.Tables["TDefVip"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow newdr = tbCustomer.NewRow();
                    newdr["vipno"] = dr["VipNo"];
                    newdr["disc_type"] = dr["VipType"];
                    newdr["card_no"] = dr["CardNo"];
                    newdr["id_no"] = dr["IdNo"];
                    newdr["vip_ename"] = dr["VipEName"];
                    newdr["vip_name"] = dr["VipName"];
                    newdr["sex"] = dr["Sex"];
                    // The raw birthday is written first so it stays in place when the value is
                    // blank; a non-blank value that DateTime.Parse accepts under the current
                    // culture is rewritten in year-month-day form, and one it rejects is kept as
                    // sent.
                    newdr["birthday"] = dr["BirthDay"];
                    if (dr["BirthDay"].ToString().Trim().Length != 0)
                    {
                        try
                        {
                            DateTime dtemp = DateTime.Parse(dr["BirthDay"].ToString().Trim());
                            newdr["birthday"] = GetDateShortDateString(dtemp);
                        }
                        catch
                        {
                            newdr["birthday"] = dr["BirthDay"];
                        }
                    }
                    newdr["country"] = dr["Country"];
                    // CheckDate becomes enter_date; it and ValidDate are copied as sent, without
                    // the birthday rewriting.
                    newdr["enter_date"] = dr["CheckDate"];
                    newdr["valid_date"] = dr["ValidDate"];

                    //外部pos不存在
                    newdr["fax"] = string.Empty;
                    newdr["career_type"] = string.Empty;
                    newdr["remark"] = string.Empty;
                    newdr["password"] =string .Empty ;

                    newdr["abolished"] = 0;
                    tbCustomer.Rows.Add(newdr);
                }
            }
            return dsCustomer;
        }

        /// <summary>
        /// Joins year, month and day with hyphens, padding month and day to two digits, so month 3
        /// and day 12 give "03" and "12"; the year is written as is, so a year below 1000 is not
        /// padded to four digits.
        /// </summary>
        public static string GetDateShortDateString(DateTime dt)
        {
            string s1 = dt.Year.ToString();

            string s2 = dt.Month.ToString();

            if (s2.Length < 2)
            {
                s2 = "0" + s2;
            }
            string s3 = dt.Day.ToString();

            if (s3.Length < 2)
            {
                s3 = "0" + s3;
            }
            return s1 + "-" + s2 + "-" + s3;
        }
    }
}
