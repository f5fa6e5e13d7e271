/*
 * Chooses how one store's data is downloaded: the constructor builds a DownIncre when increment is
 * true and a DownAll otherwise. MyDownObj hands it out as _AllIncreBase, so callers make the same
 * Get and UpdateRowVers calls in either mode.
 */
using pos.ClientLogic;
using pos.ClientTransfer.TAccStylePriceWS;
using pos.ClientTransfer.TDefDescribWS;
using pos.ClientTransfer.TDefEmpWS;
using pos.ClientTransfer.TDefPayWayWS;
using pos.ClientTransfer.TDefPosDisWS;
using pos.ClientTransfer.TSysTransWS;
using System;

namespace pos.ClientTransfer.DownData
{
    public class DownAccess
    {
        public const int TotalCount = 11;

        private _AllIncreBase _downObj = null;

        public DownAccess(String store,bool increment)
        {
            if (increment)
                _downObj = new DownIncre(store);
            else
                _downObj = new DownAll(store);
        }

        public _AllIncreBase MyDownObj
        {
            get { return _downObj; }
        }
    }
}
