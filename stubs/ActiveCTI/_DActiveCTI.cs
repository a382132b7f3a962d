// Stand-in for ACTIVECTILib._DActiveCTI, the ActiveCTI control's dispatch interface: the members that
// AxACTIVECTILib.AxActiveCTI forwards to.
namespace ACTIVECTILib {
    public interface _DActiveCTI {
        string cid { get; set; }
        string calltype { get; set; }
        string CustInfo { get; set; }
        string Router { get; set; }
        string Direction { get; set; }
        string Reserved01 { get; set; }
        string DNIS { get; set; }

        bool Dial(string strStation);
        bool SetRecData(string strCustName, string strCustID, string strCustCode);
        bool Hold(bool bHold);
        bool ForceLogout();
        int GetLastErrorCode();
        void Preview();
        bool SendMSG(string strAgtID, string strMsg);
        void AboutBox();
        bool Login(string strID, string strPwd);
        void SetServer(string strIP, short nPort);
        bool Logout();
        bool CompleteTask();
        string GetLastError();
        void SetTaskMode(bool bAuto);
        bool MakeCall(string szTelNum);
        bool Answer();
        bool Disconnect();
        bool ReqIdleAgt(int nGrpID);
        bool Break(bool bBreakIn);
        bool Consult(string strTelNum, string strData);
        bool Retrieve();
        bool Transfer();
        void SetConfig();
        bool ETCWork(bool bStart);
        void AgentMonitor();
        void Callback();
    }
}
