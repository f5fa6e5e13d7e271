/*
 * Downloads POS promotion schemes into the local tc_posdiscount table. GetTDefPosDis fetches all
 * schemes, clears the table and inserts each converted row. GetTDefPosDisIncre fetches the store's
 * changes, removes local schemes whose id equals a changed FlowNo, and inserts the converted
 * changes row by row. CopyPosDisData does the column mapping for both paths, and IsRowInData does
 * the FlowNo-to-id match.
 */
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientTransfer.TDefPosDisWS;
using System;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefPosDis : DownBase
    {
		/// <summary>
		/// Both constructors point this proxy at TDefPosDisPWS.asmx. The full download swaps in a
		/// fresh proxy with no timeout, while the incremental one uses this one as built.
		/// </summary>
		protected TDefPosDissPWS _serPosDis=new TDefPosDissPWS();
		protected tc_posdiscountBL _cliPosDis=new tc_posdiscountBL();

        public DownTDefPosDis()
		{
			_serPosDis.Url=_serverUrl+"TDefPosDisPWS.asmx";
        }

		public DownTDefPosDis(string store)
		{
			_serPosDis.Url=_serverUrl+"TDefPosDisPWS.asmx";
			_store=store;
		}

		public override bool GetTDefPosDis()
		{
			// A new proxy with Timeout -1 means the full fetch has no time limit.
			_serPosDis=new TDefPosDissPWS();
			_serPosDis.Url=_serverUrl+"TDefPosDisPWS.asmx";
            _serPosDis.Timeout = -1;
			System.Data.DataSet data=null;
			try
			{
				// GetDataAll takes no store, so every scheme on the server is loaded, and each
				// row's Store value is copied unchanged.
				data=_serPosDis.GetDataAll();
			}
			catch
			{
				data=null;
			}
			if(data==null || data.Tables["TDefPosDis"]==null)
				return false;
			// The table is emptied before rows are converted and inserted. A false from DeleteAll
			// stops the method before any insert.
			if(! _cliPosDis.DeleteAll())
				return false;
			System.Data.DataTable table=CopyPosDisData(data);
            // Only non-Deleted rows go to InsertRow, and the method returns true regardless of
            // each InsertRow result.
            foreach (System.Data.DataRow row in table.Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                    _cliPosDis.InsertRow(row);
			return true;
		}

        public bool GetTDefPosDisIncre()
        {
            System.Data.DataSet serData = null;
            try
            {
                // The incremental fetch is filtered by the store code and uses the constructor's
                // proxy with its default timeout.
                serData = _serPosDis.GetDataIncre(_store);
            }
            catch { serData = null; }
            if (serData == null || serData.Tables["TDefPosDis"] == null)
                return false;
            System.Data.DataSet cliData = _cliPosDis.GetDataAll();
            if (cliData == null || cliData.Tables["tc_posdiscount"] == null)
                return false;
            // Matching local rows are copied with ImportRow into a separate set, so cliData is not
            // modified while it is being iterated.
            System.Data.DataSet delData = new tc_posdiscountData();
            foreach (System.Data.DataRow row in cliData.Tables["tc_posdiscount"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted && IsRowInData(row, serData))
                    delData.Tables["tc_posdiscount"].ImportRow(row);
            // Each copy is passed to DeleteRow individually, so all old versions are removed
            // before any replacement is inserted.
            foreach (System.Data.DataRow row in delData.Tables["tc_posdiscount"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                    _cliPosDis.DeleteRow(row);
            // A changed scheme with FlowNo 15 removes the local row with id 15; the server's row
            // is then mapped and inserted with id 15 again.
            System.Data.DataTable newTable = CopyPosDisData(serData);
            foreach (System.Data.DataRow row in newTable.Rows)//注意插入时直接落地，未落地数据有可能前面的会有问题
                if (row.RowState != System.Data.DataRowState.Deleted)
                    _cliPosDis.InsertRow(row);
            
            return true;
        }

        /// <summary>
        /// True when any non-deleted server row has FlowNo text equal to the local id text. A null
        /// set or a missing TDefPosDis table gives false.
        /// </summary>
        private bool IsRowInData(System.Data.DataRow row, System.Data.DataSet data)
        {
            if (data == null)
                return false;
            System.Data.DataTable table = data.Tables["TDefPosDis"];
            if (table == null)
                return false;
            foreach (System.Data.DataRow tmpRow in table.Rows)
                if (tmpRow.RowState != System.Data.DataRowState.Deleted && tmpRow["FlowNo"].ToString() == row["id"].ToString())
                    return true;
            return false;
        }

        /// <summary>
        /// Maps each non-deleted server row to a new row of a typed tc_posdiscount table. FlowNo
        /// becomes id, PosDisName becomes name, DisType becomes Type, ExeType becomes Exestyle and
        /// NoVipDisc becomes Novipdiscount. The other columns keep their names apart from letter
        /// case, and abolished is set to 0.
        /// </summary>
        private System.Data.DataTable CopyPosDisData(System.Data.DataSet serdata)
        {
            System.Data.DataSet tmpData = new tc_posdiscountData();
            System.Data.DataTable table = tmpData.Tables["tc_posdiscount"];
            foreach (System.Data.DataRow row in serdata.Tables["TDefPosDis"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow insertRow = table.NewRow();
					insertRow["id"]=row["FlowNo"];
					insertRow["name"]=row["PosDisName"];
					insertRow["Describe"]=row["Describe"];
					insertRow["Type"]=row["DisType"];
					insertRow["Vipcondition"]=row["VipCondition"];
					insertRow["Skucondition"]=row["SkuCondition"];
					insertRow["Exestyle"]=row["ExeType"];
					insertRow["Execontent"]=row["ExeContent"];
					insertRow["Message"]=row["Message"];
					insertRow["Datebegin"]=row["DateBegin"];
					insertRow["Dateend"]=row["DateEnd"];
					insertRow["Store"]=row["Store"];
					insertRow["Novipdiscount"]=row["NoVipDisc"];
					insertRow["Creater"]=row["Creater"];
					insertRow["Createtime"]=row["CreateTime"];
					insertRow["ConditionDes"]=row["ConditionDes"];
					insertRow["abolished"]=0;
                    table.Rows.Add(insertRow);//这里特殊处理，转化为本地数据集
				}
			return table;
        }

        private System.Data.DataSet CopyPosDisData2(System.Data.DataSet serdata)
        {
            System.Data.DataSet tmpData = new tc_posdiscountData();
            System.Data.DataTable table = tmpData.Tables["tc_posdiscount"];
            foreach (System.Data.DataRow row in serdata.Tables["TDefPosDis"].Rows)
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow insertRow = table.NewRow();
                    insertRow["id"] = row["FlowNo"];
                    insertRow["name"] = row["PosDisName"];
                    insertRow["Describe"] = row["Describe"];
                    insertRow["Type"] = row["DisType"];
                    insertRow["Vipcondition"] = row["VipCondition"];
                    insertRow["Skucondition"] = row["SkuCondition"];
                    insertRow["Exestyle"] = row["ExeType"];
                    insertRow["Execontent"] = row["ExeContent"];
                    insertRow["Message"] = row["Message"];
                    insertRow["Datebegin"] = row["DateBegin"];
                    insertRow["Dateend"] = row["DateEnd"];
                    insertRow["Store"] = row["Store"];
                    insertRow["Novipdiscount"] = row["NoVipDisc"];
                    insertRow["Creater"] = row["Creater"];
                    insertRow["Createtime"] = row["CreateTime"];
                    insertRow["ConditionDes"] = row["ConditionDes"];
                    insertRow["abolished"] = 0;
                    table.Rows.Add(insertRow);//这里特殊处理，转化为本地数据集
                }


            foreach (System.Data.DataRow row in table.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    foreach (System.Data.DataColumn col in table.Columns)
                    {
                        string tmpstr = row[col.ColumnName].ToString();
                        if (tmpstr.IndexOf("\'") >= 0)
                        {
                            row[col.ColumnName] = tmpstr.Replace("\'", "\'\'");
                        }
                    }
                    row["Createtime"] = "#" + row["Createtime"].ToString() + "#";
                }
            }
            return tmpData;
        }

    }
}
