/*
 * Full-reload strategy for one store's reference tables. Each table override builds the matching
 * per-table downloader with _store and calls that downloader's whole-table method.
 * GetTDefPosDisNew goes to a separate downloader class. GetTDefDescrib and UpdateRowVersBeforeDown
 * do no work and return false. UpdateRowVersAfterDown takes the run's overall success flag and
 * writes it to the server through the inherited mytrans proxy.
 */
using pos.ClientLogic;
using pos.ClientTransfer.TDefDescribWS;
using System;

namespace pos.ClientTransfer.DownData
{
    public class DownAll : _AllIncreBase
    {
        public DownAll()
        {
        }

        public DownAll(string store):base(store)
        {
            _store = store;
        }

		public override  bool UpdateRowVersBeforeDown()
		{
			return false;
		}

		public override  bool UpdateRowVersAfterDown(bool success)
		{
            // The server receives the flag as an int: true becomes 1 and false becomes 0.
            int ok=success?1:0;
            bool result=false;
            try
            {
			    // The timestamp is DateTime.Now formatted with the current culture, so its text
			    // depends on the machine's regional settings.
			    result = mytrans.UpdateTranStateAndDate(ok,System.DateTime.Now.ToString(),_store);
                // UpdateMinMaxFromCurrentRow is called only after the state write returns true. An
                // exception from either call turns the result into false.
                if(result)
                    result=mytrans.UpdateMinMaxFromCurrentRow(_store);
            }
            catch{
				result=false;
            }
			return result;
		}

		public override bool GetTDefSku()
		{
			DownTDefSku downSku=new DownTDefSku(_store);
			return downSku.GetTDefSku();
		}

		public override bool GetTDefStyle()
		{
			DownTDefStyle downStyle=new DownTDefStyle(_store);
			return downStyle.GetTDefStyle();
		}
		public override bool GetTDefVip()
		{
			DownTDefVip downVip=new DownTDefVip(_store);
			return downVip.GetTDefVip();
		}
		public override bool GetTDefVipDis()
		{
			DownTDefVipDis downVipDis=new DownTDefVipDis(_store);
			return downVipDis.GetTDefVipDis();
		}

		public override bool GetTDefVipType()
		{
			DownTDefVipType downVipType=new DownTDefVipType(_store);
			return downVipType.GetTDefVipType();
		}

		public override bool GetTDefStore()
		{
			DownTDefStore downStore=new DownTDefStore(_store);
			return downStore.GetTDefStore();
		}

		public override bool GetTDefPosDis()
		{
			DownTDefPosDis downPosDis=new DownTDefPosDis(_store);
			return downPosDis.GetTDefPosDis();
		}
        public override bool GetTDefPosDisNew()
        {
            DownTDefPosDisNew downPosDisNew = new DownTDefPosDisNew(_store);
            // DownTDefPosDisNew's full load is reached through its method named GetTDefPosDis.
            return downPosDisNew.GetTDefPosDis();
        }

		public override  bool GetTDefEmp()
		{
			DownTDefEmp downEmp=new DownTDefEmp(_store);
			return downEmp.GetTDefEmp();
		}

		public override bool GetTSysUser()
		{
			DownTSysUser downSysUser=new DownTSysUser(_store);
			return downSysUser.GetTSysUser();
		}

		public override  bool GetTDefDescrib()
		{
			return false;
		}

		public override  bool GetTDefPayWay()
		{
			DownTDefPayWay downPayWay=new DownTDefPayWay(_store);
			return downPayWay.GetTDefPayWay();
		}

		public override bool GetTAccStylePrice()
		{
			DownTAccStylePrice downStylePrice=new DownTAccStylePrice(_store);
			return downStylePrice.GetTAccStylePrice();
		}
    }
}
