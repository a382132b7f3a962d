/*
 * Turns numeric event notifications into log lines on the 브로드밴드SK form. Proc is the single entry
 * point. It first writes one summary line with the event type, the result and the release cause,
 * translated through StrEvtType and CErrorCode.StrFCause. It then switches on the event type to a
 * private handler that writes a shorter status message. Only the caller-ID handler does more than
 * log: it also hands a number to the form's SendCallNumber.
 */
namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    public class CEvent
    {
        /// <summary>
        /// Set once by the constructor. Proc and every handler log through MAIN and translate codes
        /// through ERR.
        /// </summary>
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
        /// Names an event type for the log. Codes are grouped by high byte: 0x01xx for connection
        /// and login, 0x02xx for SMS authentication, passwords and call forwarding, 0x03xx for
        /// click-call progress, 0x04xx for caller ID, and 0 for a timeout. Unlisted values return
        /// "Unknown".
        /// </summary>
        public string StrEvtType(int nType)
        {
            switch (nType)
            {
                case 0:
                    return "EVT_TIMEOUT";
                case 0x0100:
                    return "EVT_CONNECTING";
                case 0x0101:
                    return "EVT_CONNECTED";
                case 0x0102:
                    return "EVT_DISCONNECTED";
                case 0x0103:
                    return "EVT_CONNECTION_FAIL";
                case 0x0104:
                    return "EVT_LOGIN";
                case 0x0105:
                    return "EVT_LOGOUT";
                case 0x0200:
                    return "EVT_AUTH_SMS";
                case 0x0201:
                    return "EVT_CHG_PASSWD";
                case 0x0202:
                    return "EVT_CHG_GRP_PASSWD";
                case 0x0203:
                    return "EVT_CALLFORWARD";
                case 0x0300:
                    return "EVT_CLICKCALL_BEGIN";
                case 0x0301:
                    return "EVT_CLICKCALL_CALLER_DIALING";
                case 0x0302:
                    return "EVT_CLICKCALL_CALLEE_DIALING";
                case 0x0303:
                    return "EVT_CLICKCALL_ESTABLISHED";
                case 0x0304:
                    return "EVT_CLICKCALL_END";
                case 0x0400:
                    return "EVT_CID_NOTI";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// nResult and nRCause are both looked up in the CErrorCode table, and strDn1 and strDn2
        /// are logged as Caller and Callee. The summary line is written before dispatch, so every
        /// event appears in the log, including events with no handler.
        /// </summary>
        public void Proc(int nEvtType, int nResult, int nRCause, string strDn1, string strDn2)
        {
            MAIN.Log("[이벤트] EvtType[" + nEvtType + "-" + StrEvtType(nEvtType) + "] Result[" + nResult + "-" + ERR.StrFCause(nResult) + "] RCause[" + nRCause + "-" + ERR.StrFCause(nRCause) + "] Caller[" + strDn1 + "] Callee[" + strDn2 + "]");

            // 0x0202 has a name in StrEvtType but no case here, so that event and any unlisted
            // type get only the summary line above. 0x0203 is placed last, but case order does not
            // affect matching.
            switch (nEvtType)
            {
                // Type 0 is a timeout, and its cause arrives in nResult.
                case 0:
                    EvtProc_Timeout(nResult);
                    break;
                case 0x0100:
                    EvtProc_Connecting();
                    break;
                case 0x0101:
                    EvtProc_Connected();
                    break;
                case 0x0102:
                    EvtProc_Disconnected(nResult);
                    break;
                case 0x0103:
                    EvtProc_ConnectionFail(nResult);
                    break;
                case 0x0104:
                    EvtProc_Login(nResult);
                    break;
                case 0x0105:
                    EvtProc_Logout(nResult);
                    break;
                case 0x0200:
                    EvtProc_AuthSms(nResult);
                    break;
                case 0x0201:
                    EvtProc_ChgPasswd(nResult);
                    break;
                case 0x0300:
                    EvtProc_ClickCall_Begin();
                    break;
                case 0x0301:
                    EvtProc_ClickCall_Caller();
                    break;
                case 0x0302:
                    EvtProc_ClickCall_Callee();
                    break;
                case 0x0303:
                    EvtProc_ClickCall_Established();
                    break;
                case 0x0304:
                    EvtProc_ClickCall_End(nResult, nRCause);
                    break;
                // Only strDn2 is forwarded for caller-ID notifications; strDn1 appears only in the
                // summary line.
                case 0x0400:
                    EvtProc_CidNoti(strDn2);
                    break;
                case 0x0203:
                    EvtProc_CallForward(nResult);
                    break;
            }

            return;
        }

        private void EvtProc_Timeout(int nResult)
        {
            MAIN.Log(">>>> 호스트 응답없음 : Err[" + nResult + "-" + ERR.StrFCause(nResult));
        }

        private void EvtProc_Connecting()
        {
            MAIN.Log("==== 호스트 연결 중");
        }

        private void EvtProc_Connected()
        {
            MAIN.Log("==== 호스트 연결 성공");
        }

        private void EvtProc_Disconnected(int nResult)
        {
            MAIN.Log(">>>> 호스 연결 종료 : Err[" + nResult + "-" + ERR.StrFCause(nResult));
        }

        private void EvtProc_ConnectionFail(int nResult)
        {
            MAIN.Log(">>>> 호스 연결 실패 : Err[" + nResult + "-" + ERR.StrFCause(nResult));
        }

        /// <summary>
        /// A result of 0 is success. Any other value is logged as a failure with its number and
        /// cause name; for example, 0x4009 prints 16393 and CLIF_FC_INVALID_PASSWD.
        /// </summary>
        private void EvtProc_Login(int nResult)
        {
            if (nResult == 0)
            {
                MAIN.Log("**** 로그인 성공");
            }
            else
            {
                MAIN.Log(">>>> 로그인 실패 : Err[" + nResult + "-" + ERR.StrFCause(nResult));
            }
        }

        private void EvtProc_Logout(int nResult)
        {
            MAIN.Log(">>>> 로그아웃 성공");
        }

        private void EvtProc_AuthSms(int nResult)
        {
            if (nResult == 0)
            {
                MAIN.Log("**** SMS 인증문자 전송 성공");
            }
            else
            {
                MAIN.Log(">>>> SMS 인증문자 전송 실패 : Err[" + nResult + "-" + ERR.StrFCause(nResult));
            }
        }

        private void EvtProc_ChgPasswd(int nResult)
        {
            if (nResult == 0)
            {
                MAIN.Log("**** 비밀번호 변경 성공");
            }
            else
            {
                MAIN.Log(">>>> 비밀번호 변경 실패 : Err[" + nResult + "-" + ERR.StrFCause(nResult));
            }
        }

        /// <summary>
        /// Receives strDn2 from Proc, logs it as the number the call came from, and passes the same
        /// string to the form's SendCallNumber.
        /// </summary>
        private void EvtProc_CidNoti(string strCallee)
        {
            MAIN.Log("**** [" + strCallee + "]로 부터 전화 수신");
            MAIN.SendCallNumber(strCallee);

        }

        private void EvtProc_ClickCall_Begin()
        {
            MAIN.Log("**** 클릭콜 서비스 시작");
        }

        private void EvtProc_ClickCall_Caller()
        {
            MAIN.Log("**** 발신번호로 전화 연결 시도 중");
        }

        private void EvtProc_ClickCall_Callee()
        {
            MAIN.Log("**** 착신번호로 전화 연결 시도 중");
        }

        private void EvtProc_ClickCall_Established()
        {
            MAIN.Log("**** 전화연결 성공");
        }

        /// <summary>
        /// Logs the end of the click-call with both the result and the release cause, each
        /// translated through StrFCause.
        /// </summary>
        private void EvtProc_ClickCall_End(int nResult, int nRCause)
        {
            MAIN.Log("**** 클릭콜 서비스 종료 : Result[" + nResult + "-" + ERR.StrFCause(nResult) + "  호종료원인[" + nRCause + ERR.StrFCause(nRCause) + "]");
        }

        /// <summary>
        /// Follows the same rule as login: 0 means the call-forward setting succeeded, and any
        /// other value is logged with its cause name.
        /// </summary>
        private void EvtProc_CallForward(int nResult)
        {
            if (nResult == 0)
            {
                MAIN.Log("**** 착신전환 설정 성공");
            }
            else
            {
                MAIN.Log(">>>> 착신전환 설정 실패 : Err[" + nResult + "-" + ERR.StrFCause(nResult));
            }
        }
    }
}
