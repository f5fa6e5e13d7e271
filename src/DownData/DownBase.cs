using pos.ClientLogic;
using pos.ClientTransfer.TDefDescribWS;

namespace pos.ClientTransfer.DownData
{
    /// <summary>
    /// Base for the per-table downloaders. Each subclass overrides the one Get method for its
    /// table, and the rest keep returning false. Unlike _AllIncreBase, its after-download hook
    /// takes no outcome flag.
    /// </summary>
    public abstract class DownBase
    {
        public string _store = string.Empty;
        protected string _serverUrl = pos.ClientConfig.XmlAppConfig.ServerURL;

        private pos.ClientTransfer.TBusRetailWS.TBusRetailPWS _serRetail = new pos.ClientTransfer.TBusRetailWS.TBusRetailPWS();
        private pos.ClientTransfer.TDefDescribWS.TDefDescribPWS _serDescrib=new pos.ClientTransfer.TDefDescribWS.TDefDescribPWS();
        /// <summary>
        /// Subclass constructors with no explicit base call still run this one, so both proxy URLs
        /// are always set. Those constructors must then assign _store themselves.
        /// </summary>
        public DownBase()
        {
            _serRetail.Url = _serverUrl + "TBusRetailPWS.asmx";
            _serDescrib.Url = _serverUrl + "TDefDescribPWS.asmx";
        }

        public DownBase(string store)
            : this()
        {
            _store = store;
        }
        /// <summary>
		/// 下载商品
		/// </summary>
		public virtual bool GetTDefSku(){return false;}
		
		/// <summary>
		/// 下载款式
		/// </summary>
		public virtual bool GetTDefStyle(){ return false;}
		
		/// <summary>
		/// 下载会员卡
		/// </summary>
		public virtual bool GetTDefVip(){ return false;}
		
		/// <summary>
		/// 下载会员折扣
		/// </summary>
		public virtual bool GetTDefVipDis(){ return false; }
		
		/// <summary>
		/// 下载会员类型
		/// </summary>
		public virtual bool GetTDefVipType(){ return false;}
		
		/// <summary>
		/// 下载门店资料
		/// </summary>
		public virtual bool GetTDefStore(){ return false;}
		
		/// <summary>
		/// 下载POS促销方案
		/// </summary>
		public virtual bool GetTDefPosDis(){ return false;}
		
		/// <summary>
		/// 下载员工档案
		/// </summary>
		public virtual bool GetTDefEmp(){ return false;}
		
		/// <summary>
		/// 下载POS用户档案
		/// </summary>
		public virtual bool GetTSysUser(){ return false;}
		
		/// <summary>
		/// 下载基础数据表
		/// </summary>
		public virtual bool GetTDefDescrib(){ return false;}
		
		/// <summary>
		/// 下载付款方式
		/// </summary>
		public virtual bool GetTDefPayWay(){ return false;}
		
		/// <summary>
		/// 下载款式调价单
		/// </summary>
		public virtual bool GetTAccStylePrice(){ return false;}
		
		/// <summary>
		/// 下载门店库存
		/// </summary>
		public virtual bool GetTAccStock(){ return false;}
		
		/// <summary>
		/// 更新版本信息(下载前)
		/// </summary>
		public virtual bool UpdateRowVersBeforeDown(){ return false;}
		
		/// <summary>
		/// 更新版本信息(下载后)
		/// </summary>
		public virtual bool UpdateRowVersAfterDown(){ return false;}
	}
}
