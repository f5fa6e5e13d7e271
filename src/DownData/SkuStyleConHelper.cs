/*
 * Fetches and caches, for the whole process, the style and SKU condition strings from a store's
 * transfer settings row, exposing them through static read-only properties. The properties hold
 * empty strings until GetConditions succeeds, and IsLoaded reports that.
 */
using System.Data;
using pos.ClientConfig;
using pos.ClientTransfer.TSysTransWS;

namespace pos.ClientTransfer.DownData
{
	/// <summary>
	/// SkuStyleConHelper 用于获取调价单中重新选择款码条件中的条件语句
	/// </summary>
	public class SkuStyleConHelper
	{
		private static string _stylecon;
		private static string _skucon;
		private static TSysTransPWS _mytemptrans;
		private static bool _isloaded;

		static SkuStyleConHelper()
		{
			_stylecon = string.Empty;
			_skucon = string.Empty;
			_mytemptrans = new TSysTransPWS();
			_isloaded = false;
		}

		public static void GetConditions(string store)
		{
			_mytemptrans.Url = XmlAppConfig.ServerURL + "TSysTransPWS.asmx";

			// There is no try here, so a failed call throws to the caller. Only the first row is
			// read. With no rows, the earlier values and IsLoaded stay as they were.
			DataSet data = _mytemptrans.GetDataByStore(store);
			if (data != null && data.Tables["TSysTrans"] != null && data.Tables["TSysTrans"].Rows.Count > 0)
			{
				DataRow row = data.Tables["TSysTrans"].Rows[0];
				_stylecon = row["StyleCondition"].ToString();
				_skucon = row["SkuCondition"].ToString();
				_isloaded = true;
			}
		}

		public static string StyleCon
		{
			get
			{
				return _stylecon;
			}
		}

		public static string SkuCon
		{
			get
			{
				return _skucon;
			}
		}

		public static bool IsLoaded
		{
			get
			{
				return _isloaded;
			}
		}
	}
}
