/*
 * Keeps the local brand-discount table in step with the discount rules served by the VIP web
 * service. The full download fetches every rule, empties the local table and reinserts all rows.
 * The incremental download fetches only the store's changes, removes local rows that share a VIP
 * type and brand with an incoming row, and then inserts the incoming rows. Both paths convert
 * server rows with the same column mapping and return false when the call fails or no TDefVipDis
 * table comes back.
 */
using System.Data;
using pos.ClientTransfer.TDefVipWS;
using pos.ClientLogic;
using pos.ClientDataModel;


namespace pos.ClientTransfer.DownData
{
	public class DownTDefVipDis : DownBase
	{
		protected TDefVipPWS _serVip = new TDefVipPWS();
		protected tc_custlevelbrandBL _cliCustlb = new tc_custlevelbrandBL();

		public DownTDefVipDis()
		{
			_serVip.Url = _serverUrl + "TDefVipPWS.asmx";
		}

		public DownTDefVipDis(string store)
		{
			_serVip.Url = _serverUrl + "TDefVipPWS.asmx";
			_store = store;
		}

		public override bool GetTDefVipDis()
		{
			//先从Server上下载分类折扣
			_serVip = new TDefVipPWS();
			_serVip.Url = _serverUrl + "TDefVipPWS.asmx";
			// Minus one means no timeout for this SOAP client, so a large download is not cut off.
			// The incremental method uses the instance built in the constructor and keeps its
			// default timeout.
			_serVip.Timeout = -1; //传输在10M以上的文件使用该语句

			DataSet serdata = null;
			try
			{
				serdata = _serVip.GetAllVipDis();
			}
			catch
			{
				serdata = null;
			}

			if (serdata == null || serdata.Tables["TDefVipDis"] == null)
			{
				return false;
			}


			//直接全部全数删除本地客户服务台数据
			if (!_cliCustlb.DeleteAll())
			{
				return false;
			}

			//将本地数据拷贝到本地结构中的DataSet当中
			DataTable dt = CopyVipData(serdata);

			//按行将数据增加至服务台中
			foreach (DataRow row in dt.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					_cliCustlb.InsertRow(row);
				}
			}
			return true;
		}

		public bool GetTDefVipDisIncre()
		{
			DataSet serdata = null;
			try
			{
				serdata = _serVip.GetTDefVipDisIncre(_store);
			}
			catch
			{
				serdata = null;
			}

			if (serdata == null || serdata.Tables["TDefVipDis"] == null)
			{
				return false;
			}

			//获取客户服务台中表单数据
			DataSet pos_cust = _cliCustlb.GetDataAll();
			if (pos_cust == null || pos_cust.Tables["tc_custlevelbrand"] == null)
			{
				return false;
			}

			DataSet deldata = new tc_custlevelbrandData();
			foreach (DataRow row in pos_cust.Tables["tc_custlevelbrand"].Rows)
			{
				// A local row is queued for removal when the download holds a row with the same
				// VIP type and brand. Changed rules are therefore replaced rather than duplicated,
				// and local rows absent from the download are kept.
				if (row.RowState != DataRowState.Deleted && IsRowInData(row, serdata))
				{
					deldata.Tables["tc_custlevelbrand"].ImportRow(row);
				}
			}

			foreach (DataRow row in deldata.Tables["tc_custlevelbrand"].Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					_cliCustlb.DeleteRow(row);
				}
			}

			//将本地数据拷贝到本地结构中的DataSet当中
			DataTable dt = CopyVipData(serdata);

			//按行将数据增加至服务台中

			foreach (DataRow row in dt.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					_cliCustlb.InsertRow(row);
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
			DataTable table = data.Tables["TDefVipDis"];
			if (table == null)
			{
				return false;
			}

			foreach (DataRow selrow in table.Rows)
			{
				// Both sides are compared as strings. Server VipType "A" with Brand "B1" matches
				// local disc_type "A" with brand "B1" but not brand "B2". A DBNull becomes an
				// empty string and matches another DBNull.
				if (selrow.RowState != DataRowState.Deleted
					&& selrow["VipType"].ToString() == row["disc_type"].ToString()
					&& selrow["Brand"].ToString() == row["brand"].ToString()
					)
				{
					return true;
				}
			}
			return false;
		}

		private DataTable CopyVipData(DataSet serdata)
		{
			//创建和posDataSet一样结构的数据集

			DataSet posdata = new tc_custlevelbrandData();
			DataTable table = posdata.Tables["tc_custlevelbrand"];
			DataRow newRow;

			//将Server上下载的数据按结构复制到该数据集
			foreach (DataRow row in serdata.Tables["TDefVipDis"].Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					newRow = table.NewRow();
					newRow["brand"] = row["Brand"];
					newRow["disc_type"] = row["VipType"];
					// NormalDis and TwiceDis map to discount1 and discount2, and abolished is
					// forced to 0 so every downloaded rule arrives active.
					newRow["discount1"] = row["NormalDis"];
					newRow["discount2"] = row["TwiceDis"];
					newRow["abolished"] = 0;
					table.Rows.Add(newRow);
				}
			}
			return table;
		}

	}
}
