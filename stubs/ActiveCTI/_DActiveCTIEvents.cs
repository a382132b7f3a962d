// Stand-in for ACTIVECTILib._DActiveCTIEvents, the ActiveCTI control's event interface: what the control
// calls on each connected sink (AxACTIVECTILib.AxActiveCTIEventMulticaster implements it).
namespace ACTIVECTILib {
    public interface _DActiveCTIEvents {
        void LoginResult(bool bSuccess);
        void CloseToSever();
        void OnOffering(string strCID, string strCallType);
        void OnStartTask();
        void OnDisconnected();
        void OnOnhooked();
        void OnConnected();
        void OnOffhooked();
        void OnDialing(string szDialedNum);
        void OnLogout();
        void OnMsg(string strMsg);
        void AgtChanged(string strID, string strPwd);
        void OnAgtMsg(string strMsg);
        void OnAutoCompleteTask();
    }
}
