/*
 * Loads the store's staff user list from the user web service into the local user table. The full
 * download fetches the store's users, empties the local table and inserts the converted set in one
 * call. The incremental download fetches changed users, marks local rows with a matching user id
 * as deleted, hands that set to the business-logic object, and then inserts the converted incoming
 * users. Both paths return false when the call fails or the TSysUser table is missing.
 */
using System.Data;
using pos.ClientTransfer.TSysUserWS;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
	public class DownTSysUser : DownBase
	{
		protected TSysUserPWS _serUser = new TSysUserPWS();
		protected sys_userBL _cliUser = new sys_userBL();

		public DownTSysUser()
		{
			_serUser.Url = _serverUrl + "TSysUserPWS.asmx";
		}

		public DownTSysUser(string store)
		{
			_serUser.Url = _serverUrl + "TSysUserPWS.asmx";
			_store = store;
		}

		public override bool GetTSysUser()
		{
			//先从Server上下载职员
			_serUser = new TSysUserPWS();
			_serUser.Url = _serverUrl + "TSysUserPWS.asmx";
			_serUser.Timeout = -1; //传输在10M以上的文件使用该语句

			DataSet serdata = null;
			try
			{
				// Unlike the VIP downloads, even the full download is limited to this instance's
				// store.
				serdata = _serUser.GetDataAllByStore(_store);
			}
			catch
			{
				serdata = null;
			}

			if (serdata == null || serdata.Tables["TSysUser"] == null)
			{
				return false;
			}

			//直接全部全数删除本地客户服务台数据
			if (!_cliUser.DeleteAll())
			{
				return false;
			}

			//将本地数据拷贝到本地结构中的DataSet当中
			DataSet data = CopyUserData2(serdata);

			//按行将数据增加至服务台中
			_cliUser.InsertDataByDataSet(data);

			return true;
		}

		public bool GetTSysUserIncre()
		{
			DataSet serdata = null;
			try
			{
				serdata = _serUser.GetIncreDownUser(_store);
			}
			catch
			{
				serdata = null;
			}

			if (serdata == null || serdata.Tables["TSysUser"] == null)
			{
				return false;
			}

			//获取客户服务台中表单数据
			DataSet pos_user = _cliUser.GetDataAll();
			if (pos_user == null || pos_user.Tables["sys_user"] == null)
			{
				return false;
			}

			DataSet deldata = new sys_userData();
			foreach (DataRow row in pos_user.Tables["sys_user"].Rows)
			{
				// Matching local rows are copied into a separate dataset so the local table is not
				// changed while it is being enumerated.
				if (row.RowState != DataRowState.Deleted && IsRowInData(row, serdata))
				{
					deldata.Tables["sys_user"].ImportRow(row);
				}
			}

			foreach (DataRow row in deldata.Tables["sys_user"].Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					// ImportRow keeps the source row state. Marking each copy Deleted means
					// deldata holds deletions when it is passed to DeleteDataByDataSet.
					row.Delete();
				}
			}

			//按行将数据删除服务台中
			_cliUser.DeleteDataByDataSet(deldata);

			//将本地数据拷贝到本地结构中的DataSet当中
			DataSet data = CopyUserData2(serdata);

			//按行将数据增加至服务台中
			_cliUser.InsertDataByDataSet(data);

			return true;
		}

		private bool IsRowInData(DataRow row, DataSet data)
		{
			if (data == null)
			{
				return false;
			}
			DataTable table = data.Tables["TSysUser"];
			if (table == null)
			{
				return false;
			}

			foreach (DataRow selrow in table.Rows)
			{
				// The user id alone identifies a user, for example "1001", and both sides are
				// compared as strings.
				if (selrow.RowState != DataRowState.Deleted
					&& selrow["UserId"].ToString() == row["user_id"].ToString()
					)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Builds the same mapped rows as CopyUserData2 but returns only the table.
		/// </summary>
		private DataTable CopyUserData(DataSet serdata)
		{
			//创建和posDataSet一样结构的数据集

			DataSet posdata = new sys_userData();
			DataTable table = posdata.Tables["sys_user"];
			DataRow newRow;

			//将Server上下载的数据按结构复制到该数据集
			foreach (DataRow row in serdata.Tables["TSysUser"].Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					newRow = table.NewRow();
					// The password is copied unchanged along with the id and name, and abolished
					// is forced to 0.
					newRow["password"] = row["Password"];
					newRow["user_id"] = row["UserId"];
					newRow["user_name"] = row["UserName"];
					newRow["abolished"] = 0;
					table.Rows.Add(newRow);
				}
			}
			return table;
		}

		/// <summary>
		/// Returns the whole typed dataset rather than its table, so the result can go straight to
		/// InsertDataByDataSet.
		/// </summary>
		private DataSet CopyUserData2(DataSet serdata)
		{
			DataSet posdata = new sys_userData();
			DataTable table = posdata.Tables["sys_user"];
			DataRow newRow;

			//将Server上下载的数据按结构复制到该数据集
			foreach (DataRow row in serdata.Tables["TSysUser"].Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					newRow = table.NewRow();
					newRow["password"] = row["Password"];
					newRow["user_id"] = row["UserId"];
					newRow["user_name"] = row["UserName"];
					newRow["abolished"] = 0;
					table.Rows.Add(newRow);
				}
			}

			return posdata;
		}
	}
}
