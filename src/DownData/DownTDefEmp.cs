/*
 * Downloads one store's staff from the TDefEmp web service into the local tc_stuff table. Both the
 * full and the incremental path convert rows with CopyEmpData2, which renames columns, copies
 * EmpName into both name columns and scales the discount. The incremental path uses IsRowInData to
 * find local rows keyed by emp_id. Exceptions from the proxy are caught and reported as false,
 * without logging.
 */
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientTransfer.TDefEmpWS;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefEmp : DownBase
    {
		/// <summary>
		/// Both constructors point this proxy at TDefEmpPWS.asmx. GetTDefEmp replaces it, while
		/// GetTDefEmpIncre uses it as built.
		/// </summary>
		protected TDefEmpPWS _serEmp=new TDefEmpPWS();
		protected tc_stuffBL _cliStuff=new tc_stuffBL();

        public DownTDefEmp()
		{
			_serEmp.Url=_serverUrl+"TDefEmpPWS.asmx";
		}

		public DownTDefEmp(string store)
		{
			_serEmp.Url=_serverUrl+"TDefEmpPWS.asmx";
			_store=store;
		}

		/// <summary>
		/// Full reload of staff for this store. The fresh proxy gets an infinite timeout. Local
		/// staff are deleted only once the server returned a TDefEmp table and its rows converted.
		/// </summary>
		public override bool GetTDefEmp()
		{
			_serEmp=new TDefEmpPWS();
			_serEmp.Url=_serverUrl+"TDefEmpPWS.asmx";
            _serEmp.Timeout = -1;
			System.Data.DataSet data=null;
			try
			{
				// Any exception from GetDataAllSalesByStore, such as a timeout or SOAP fault,
				// becomes null and so false.
				data=_serEmp.GetDataAllSalesByStore(_store);
			}
			catch
			{
				data=null;
			}
			if(data==null || data.Tables["TDefEmp"]==null)
				return false;
            System.Data.DataSet cliData = CopyEmpData2(data);
			if(! _cliStuff.DeleteAll())
				return false;
            // The returned true does not depend on InsertDataByDataSet's outcome. It means the
            // data was fetched, converted and the old rows removed.
            _cliStuff.InsertDataByDataSet(cliData);
			return true;
		}

        /// <summary>
        /// Changes only. Once the changes are converted, local staff whose emp_id appears in them
        /// are removed, then every changed row is inserted, so an edited employee is replaced and
        /// a new one is added.
        /// </summary>
        public bool GetTDefEmpIncre()
        {
            System.Data.DataSet serData = null;
            try
            {
                // This call uses the constructor's proxy, so its default timeout applies, unlike
                // the full download.
                serData = _serEmp.GetDataIncre(_store);
            }
            catch { serData = null; }
            if (serData == null || serData.Tables["TDefEmp"] == null)
                return false;
            // Converting first means a bad PosDis value throws before any local row is read or
            // deleted.
            System.Data.DataSet cliData = CopyEmpData2(serData);
            System.Data.DataSet tmpData = _cliStuff.GetDataAll();
            if (tmpData == null || tmpData.Tables["tc_stuff"] == null)
                return false;
            // Matching rows are copied into a separate typed set and marked Deleted there, so
            // tmpData is never altered and delData carries only the rows to remove.
            System.Data.DataSet delData = new tc_stuffData();
            // An EmpId of 007 on the server matches a local emp_id of 007. The comparison uses the
            // text of both values, so 7 and 007 do not match.
            foreach (System.Data.DataRow row in tmpData.Tables["tc_stuff"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted && IsRowInData(row, serData))
                    delData.Tables["tc_stuff"].ImportRow(row);
            foreach (System.Data.DataRow row in delData.Tables["tc_stuff"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                    row.Delete();
            _cliStuff.DeleteDataByDataSet(delData);
            _cliStuff.InsertDataByDataSet(cliData);
            return true;
        }

        /// <summary>
        /// Scans the server TDefEmp rows in order, skipping Deleted ones, and returns true at the
        /// first EmpId whose text equals the local emp_id. With n local and m server rows, the
        /// incremental merge makes up to n times m comparisons.
        /// </summary>
        private bool IsRowInData(System.Data.DataRow row, System.Data.DataSet data)
        {
            if (data == null)
                return false;
            System.Data.DataTable table = data.Tables["TDefEmp"];
            if (table == null)
                return false;
            foreach (System.Data.DataRow tmpRow in table.Rows)
                if (tmpRow.RowState != System.Data.DataRowState.Deleted && tmpRow["EmpId"].ToString() == row["emp_id"].ToString())
                    return true;
            return false;
        }

        private System.Data.DataTable CopyEmpData(System.Data.DataSet serdata)
        {
            System.Data.DataSet tmpData = new tc_stuffData();
            System.Data.DataTable table = tmpData.Tables["tc_stuff"];
			foreach(System.Data.DataRow row in serdata.Tables["TDefEmp"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow insertRow = table.NewRow();
					insertRow["address"]=row["Address"];
					insertRow["duty"]=row["Duty"];
					insertRow["emp_ename"]=row["EmpName"];
					insertRow["emp_name"]=row["EmpName"];
					insertRow["emp_id"]=row["EmpId"];
					insertRow["id_no"]=row["IdNo"];
					insertRow["phone"]=row["Phone"];
					insertRow["posdis"]=row["PosDis"];
					insertRow["post"]=row["Post"];
					insertRow["remark"]=row["Remark"];
					insertRow["sex"]=row["Sex"];
					insertRow["abolished"]=0;
                    table.Rows.Add(insertRow);
				}
            return table;
        }

        /// <summary>
        /// Builds a fresh tc_stuffData set. Deleted server rows are skipped, and each new row gets
        /// abolished 0.
        /// </summary>
        private System.Data.DataSet CopyEmpData2(System.Data.DataSet serdata)
        {
            System.Data.DataSet tmpData = new tc_stuffData();
            System.Data.DataTable table = tmpData.Tables["tc_stuff"];
            foreach (System.Data.DataRow row in serdata.Tables["TDefEmp"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow insertRow = table.NewRow();
                    insertRow["address"] = row["Address"];
                    insertRow["duty"] = row["Duty"];
                    insertRow["emp_ename"] = row["EmpName"];
                    insertRow["emp_name"] = row["EmpName"];
                    insertRow["emp_id"] = row["EmpId"];
                    insertRow["id_no"] = row["IdNo"];
                    insertRow["phone"] = row["Phone"];
                    // The server discount is scaled by 1000, so "0.85" becomes 850. A DBNull gives
                    // an empty string and so 0. Text is read with the invariant decimal point, and a
                    // non-numeric value throws FormatException before any local staff are removed.
                    if (row["PosDis"] != null && (row["PosDis"].ToString().Length > 0))
                        insertRow["posdis"] = 1000*System.Convert.ToDouble(row["PosDis"], System.Globalization.CultureInfo.InvariantCulture);
                    else
                        insertRow["posdis"] = 0;
                    insertRow["post"] = row["Post"];
                    insertRow["remark"] = row["Remark"];
                    insertRow["sex"] = row["Sex"];
                    insertRow["abolished"] = 0;
                    table.Rows.Add(insertRow);
                }
            return tmpData;
        }

    }
}
