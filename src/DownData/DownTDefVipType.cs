/*
 * Keeps the local VIP type table in step with the VIP types served by the web service. The full
 * download fetches every type, empties the local table and reinserts all rows. The incremental
 * download fetches the store's changes, removes local rows whose type matches an incoming row,
 * then inserts the incoming rows. Both paths share one conversion to the local layout and return
 * false when the call fails or the TDefVipType table is missing.
 */
using System.Data;
using pos.ClientTransfer.TDefVipWS;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
	public class DownTDefVipType : DownBase
	{
		protected TDefVipPWS _serVip = new TDefVipPWS();
		protected tc_vipBL _cliVip = new tc_vipBL();

		public DownTDefVipType()
		{
			_serVip.Url = _serverUrl + "TDefVipPWS.asmx";
		}

		public DownTDefVipType(string store)
		{
			_serVip.Url = _serverUrl + "TDefVipPWS.asmx";
			_store = store;
		}

		public override bool GetTDefVipType()
		{
			//先从Server上下载会员类型
			_serVip = new TDefVipPWS();
			_serVip.Url = _serverUrl + "TDefVipPWS.asmx";
			// Minus one disables the client timeout for this call only. The incremental method
			// keeps the default timeout of the constructor-built instance.
			_serVip.Timeout = -1; //传输在10M以上的文件使用该语句

			DataSet serdata = null;
			try
			{
				serdata = _serVip.GetAllVipType();
			}
			catch
			{
				serdata = null;
			}

			if (serdata == null || serdata.Tables["TDefVipType"] == null)
			{
				return false;
			}


			//直接全部全数删除本地客户服务台数据
			if (!_cliVip.DeleteAll())
			{
				return false;
			}

			//将本地数据拷贝到本地结构中的DataSet当中
			DataTable dt = CopyVipTypeData(serdata);

			//按行将数据增加至服务台中
			foreach (DataRow row in dt.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					_cliVip.InsertRow(row);
				}
			}
			return true;
		}

		public bool GetTDefVipTypeIncre()
		{
			DataSet serdata = null;
			try
			{
				serdata = _serVip.GetTDefVipTypeIncre(_store);
			}
			catch
			{
				serdata = null;
			}

			if (serdata == null || serdata.Tables["TDefVipType"] == null)
			{
				return false;
			}

			//获取客户服务台中表单数据
			DataSet pos_vip = _cliVip.GetDataAll();
			if (pos_vip == null || pos_vip.Tables["tc_vip"] == null)
			{
				return false;
			}

			DataSet deldata = new tc_vipData();
			foreach (DataRow row in pos_vip.Tables["tc_vip"].Rows)
			{
				// The match is on the VIP type alone, so an incoming type "G" replaces local type
				// "G" whatever its name, and untouched local types survive.
				if (row.RowState != DataRowState.Deleted && IsRowInData(row, serdata))
				{
					deldata.Tables["tc_vip"].ImportRow(row);
				}
			}

			foreach (DataRow row in deldata.Tables["tc_vip"].Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					_cliVip.DeleteRow(row);
				}
			}

			//将本地数据拷贝到本地结构中的DataSet当中
			DataTable dt = CopyVipTypeData(serdata);

			//按行将数据增加至服务台中
			foreach (DataRow row in dt.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					_cliVip.InsertRow(row);
				}
			}
			return true;
		}

		private bool IsRowInData(DataRow row, DataSet data)
		{
			if (data == null)
			{
				return false;
			}
			DataTable table = data.Tables["TDefVipType"];
			if (table == null)
			{
				return false;
			}

			foreach (DataRow selrow in table.Rows)
			{
				// Values are compared as strings, so a DBNull on both sides counts as equal.
				if (selrow.RowState != DataRowState.Deleted
					&& selrow["VipType"].ToString() == row["disc_type"].ToString()
					)
				{
					return true;
				}
			}
			return false;
		}

		private DataTable CopyVipTypeData(DataSet serdata)
		{
			//创建和posDataSet一样结构的数据集

			DataSet posdata = new tc_vipData();
			DataTable table = posdata.Tables["tc_vip"];
			DataRow newRow;

			//将Server上下载的数据按结构复制到该数据集
			foreach (DataRow row in serdata.Tables["TDefVipType"].Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					newRow = table.NewRow();
					newRow["disc_type"] = row["VipType"];
					// The type name is copied. up_amount and abolished are both forced to 0,
					// whatever the local rows held before.
					newRow["type_name"] = row["VipTypeName"];
					newRow["up_amount"] = 0;
					newRow["abolished"] = 0;
					table.Rows.Add(newRow);
				}
			}
			return table;
		}
	}
}
