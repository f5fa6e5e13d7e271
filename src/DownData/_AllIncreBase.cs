using pos.ClientLogic;
using pos.ClientTransfer.TAccStylePriceWS;
using pos.ClientTransfer.TDefDescribWS;
using pos.ClientTransfer.TDefEmpWS;
using pos.ClientTransfer.TDefPayWayWS;
using pos.ClientTransfer.TDefPosDisWS;
using pos.ClientTransfer.TSysTransWS;

namespace pos.ClientTransfer.DownData
{
    /// <summary>
    /// Base for the full and incremental download paths. Every operation returns false unless a
    /// subclass overrides it, so a table the chosen path does not handle reports failure, not
    /// success.
    /// </summary>
    public class _AllIncreBase
    {
		public string _store=string.Empty;
        /// <summary>
        /// Service file names are appended straight to this value, so the configured URL must end
        /// with a path separator.
        /// </summary>
        private string _serverUrl = pos.ClientConfig.XmlAppConfig.ServerURL;
        protected TSysTransPWS mytrans = new TSysTransPWS();

		public _AllIncreBase()
        {
            // Field initializers run before this body, so _serverUrl is already set when the
            // sync-state proxy URL is built.
            mytrans.Url = _serverUrl + "TSysTransPWS.asmx";
		}

        /// <summary>
        /// Chains to the parameterless constructor so the proxy URL is set before the store is
        /// recorded.
        /// </summary>
        public _AllIncreBase(string store) : this()
        {
            _store = store;
        }
        /// <summary>
		/// 下载商品
		/// </summary>
        public virtual bool GetTDefSku() { return false; }
		

		/// <summary>
		/// 下载款式
		/// </summary>
		public virtual bool GetTDefStyle() { return false; }
		

		/// <summary>
		/// 下载会员卡
		/// </summary>
		public virtual bool GetTDefVip() { return false; }
		

		/// <summary>
		/// 下载会员折扣
		/// </summary>
		public virtual bool GetTDefVipDis() { return false; }
		

		/// <summary>
		/// 下载会员类型
		/// </summary>
		public virtual bool GetTDefVipType() { return false; }
		

		/// <summary>
		/// 下载门店资料
		/// </summary>
		public virtual bool GetTDefStore() { return false; }
		

		/// <summary>
		/// 下载POS促销方案
		/// </summary>
		public virtual bool GetTDefPosDis() { return false; }

        /// <summary>
        /// 下载POS促销方案(新)
        /// </summary>
        public virtual bool GetTDefPosDisNew() { return false; }
		

		/// <summary>
		/// 下载员工档案
		/// </summary>
		public virtual bool GetTDefEmp() { return false; }
		

		/// <summary>
		/// 下载POS用户档案
		/// </summary>
		public virtual bool GetTSysUser() { return false; }
		

		/// <summary>
		/// 下载基础数据表
		/// </summary>
		public virtual bool GetTDefDescrib() { return false; }
		

		/// <summary>
		/// 下载付款方式
		/// </summary>
		public virtual bool GetTDefPayWay() { return false; }
		

		/// <summary>
		/// 下载款式调价单
		/// </summary>
		public virtual bool GetTAccStylePrice() { return false; }
		

		/// <summary>
		/// 下载门店库存
		/// </summary>
		public virtual bool GetTAccStock() { return false; }
		

		/// <summary>
		/// 更新版本信息(下载前)
		/// </summary>
		public virtual bool UpdateRowVersBeforeDown() { return false; }
		

		/// <summary>
		/// 更新版本信息(下载后)
		/// </summary>
		public virtual bool UpdateRowVersAfterDown(bool success) { return false; }
	}
}
