// The PAS event handler the 브로드밴드SK (PAS) form creates and feeds from its event timer; no file held it.
// Written from its caller and the IPC version's CEvent (same role, events carried per service here).
namespace DimodeChurch.Forms.공통.SKBroadBand_PAS
{
    /// <summary>
    /// Turns events polled from the PAS telephone service into log lines on the form and hands an
    /// incoming caller's number (caller-ID service) to the form's member lookup.
    /// </summary>
    class CEvent
    {
        브로드밴드SK MAIN;
        CErrorCode ERR;
        CService SVC;

        public CEvent(브로드밴드SK frmMain, CErrorCode clsErr, CService clsSvc)
        {
            MAIN = frmMain;
            ERR = clsErr;
            SVC = clsSvc;
        }

        /// <summary>
        /// Every event is logged with its service and result named; a caller-ID event
        /// (PAS_SVC_CID) with a caller number then pops up the caller, the way the IPC handler
        /// passes its caller-ID number on.
        /// </summary>
        public void Proc(int nService, int nEvtType, int nResult, string strDn1, string strDn2, string strExtInfo)
        {
            MAIN.Log("[이벤트] Service[" + nService + "-" + SVC.StrService(nService) + "] EvtType[" + nEvtType + "] Result[" + nResult + "-" + ERR.StrFCause(nResult) + "] Dn1[" + strDn1 + "] Dn2[" + strDn2 + "] Ext[" + strExtInfo + "]");

            if (nService == (int)SVCCODE.PAS_SVC_CID && nResult == 0 && !string.IsNullOrEmpty(strDn1))
            {
                MAIN.Log("**** [" + strDn1 + "]로 부터 전화 수신");
                MAIN.SendCallNumber(strDn1);
            }
            else if (nService == (int)SVCCODE.PAS_SVC_CLICK_CALL)
            {
                MAIN.Log(nResult == 0 ? "**** 클릭콜 진행" : ">>>> 클릭콜 실패 : Err[" + nResult + "-" + ERR.StrFCause(nResult) + "]");
            }
        }
    }
}
