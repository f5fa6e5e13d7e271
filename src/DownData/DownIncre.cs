/*
 * Incremental strategy for one store. Each table override builds the per-table downloader with
 * _store and calls its Incre method, which fetches only changes and merges them into the local
 * tables. The row-version bookkeeping runs through the inherited mytrans proxy.
 * UpdateRowVersBeforeDown chooses its server calls by whether the last transfer succeeded.
 * UpdateRowVersAfterDown records the run's state and time. An exception inside either bookkeeping
 * try block turns into false.
 */
using pos.ClientLogic;
using System;

namespace pos.ClientTransfer.DownData
{
    public class DownIncre : _AllIncreBase
    {
        public DownIncre(string store):base(store)
        {
            _store = store;
        }
		
		public override bool UpdateRowVersBeforeDown()
		{
			bool result=false;
			// After a successful last run, UpdateMinRowFromMaxRow and then
			// UpdateMaxRowFromCurrentRow are called. The second call is skipped, and false is
			// returned, if the first one returns false. After a failed run, only
			// UpdateMaxRowFromCurrentRow is called.
			if(mytrans.IsLastTransSuccess(_store))
			{
				try
				{
					result=mytrans.UpdateMinRowFromMaxRow(_store);
					if(result)
						return mytrans.UpdateMaxRowFromCurrentRow(_store);
				}
                catch { return false; }
				return false;
			}
			else
			{
				try
				{
					result=mytrans.UpdateMaxRowFromCurrentRow(_store);
				}
                catch { result = false; }
				return result;
			}
		}

		public override bool UpdateRowVersAfterDown(bool success)
		{
			int ok=success?1:0;
			bool result=false;
			try
			{
				// Unlike DownAll, only the state and date are written here; no
				// UpdateMinMaxFromCurrentRow call follows.
				result=mytrans.UpdateTranStateAndDate(ok,System.DateTime.Now.ToString(),_store);
			}
            catch { result = false; }
			return result;
		}

		public override bool GetTDefSku()
		{
			DownTDefSku downSku=new DownTDefSku(_store);
			return downSku.GetTDefSkuIncre();
		}

		public override bool GetTDefStyle()
		{
			DownTDefStyle downStyle=new DownTDefStyle(_store);
			return downStyle.GetTDefStyleIncre();
		}

		public override bool GetTDefVip()
		{
			DownTDefVip downVip=new DownTDefVip(_store);
			return downVip.GetTDefVipIncre();
		}

		public override bool GetTDefVipDis()
		{
			DownTDefVipDis downVipDis=new DownTDefVipDis(_store);
			return downVipDis.GetTDefVipDisIncre();
		}
		public override bool GetTDefVipType()
		{
			DownTDefVipType downVipType=new DownTDefVipType(_store);
			return downVipType.GetTDefVipTypeIncre();
		}
		public override bool GetTDefStore()
		{
			DownTDefStore downStore=new DownTDefStore(_store);
			return downStore.GetTDefStoreIncre();
		}
		public override bool GetTDefPosDis()
		{
			DownTDefPosDis downPosDis=new DownTDefPosDis(_store);
			return downPosDis.GetTDefPosDisIncre();
		}
        public override bool GetTDefPosDisNew()
        {
            DownTDefPosDisNew downPosDisNew = new DownTDefPosDisNew(_store);
            return downPosDisNew.GetTDefPosDisIncre();
        }
		public override bool GetTDefEmp()
		{
			DownTDefEmp downEmp=new DownTDefEmp(_store);
			return downEmp.GetTDefEmpIncre();
		}
		public override bool GetTSysUser()
		{
			DownTSysUser downSysUser=new DownTSysUser(_store);
			return downSysUser.GetTSysUserIncre();
		}
		public override bool GetTDefDescrib()
		{
			return false;
		}

		public override bool GetTDefPayWay()
		{
			DownTDefPayWay downPayWay=new DownTDefPayWay(_store);
			return downPayWay.GetTDefPayWayIncre();
		}

		public override bool GetTAccStylePrice()
		{
			DownTAccStylePrice downStylePrice=new DownTAccStylePrice(_store);
			return downStylePrice.GetTAccStylePriceIncre();
		}



    }
}
