// Stand-in for the ActiveCTI control itself (the COM object ACTIVECTILib names; the CTI server it talks
// to does not exist here). It keeps the values set on it and the sinks connected to it. With no server,
// Login answers false and reports LoginResult(false) to the sinks; the calls that need a logged-in
// agent answer false with GetLastError/GetLastErrorCode saying why. Ring is the line side: an incoming
// call offered to the agent, reported to the sinks as OnOffering.
namespace ACTIVECTILib {
    using System.Collections.Generic;

    public class ActiveCTIClass : _DActiveCTI {
        /// <summary>GetLastErrorCode after a call refused for want of a server session.</summary>
        public const int ErrorNotLoggedIn = 1;
        /// <summary>GetLastErrorCode after a login that found no CTI server.</summary>
        public const int ErrorNoServer = 2;

        private readonly Dictionary<int, _DActiveCTIEvents> sinks = new Dictionary<int, _DActiveCTIEvents>();
        private int nextCookie = 1;
        private string serverIP = "";
        private short serverPort;
        private int lastErrorCode;
        private string lastError = "";

        public string cid { get; set; } = "";
        public string calltype { get; set; } = "";
        public string CustInfo { get; set; } = "";
        public string Router { get; set; } = "";
        public string Direction { get; set; } = "";
        public string Reserved01 { get; set; } = "";
        public string DNIS { get; set; } = "";
        public bool TaskModeAuto { get; private set; }

        /// <summary>Connects an event sink (what a connection point's Advise does); returns its cookie.</summary>
        public int Advise(_DActiveCTIEvents sink) {
            sinks.Add(nextCookie, sink);
            return nextCookie++;
        }

        public void Unadvise(int cookie) {
            sinks.Remove(cookie);
        }

        /// <summary>An incoming call on the agent's line, offered with the caller's number.</summary>
        public void Ring(string strCID, string strCallType) {
            cid = strCID;
            calltype = strCallType;
            Direction = "IN";
            foreach (var sink in new List<_DActiveCTIEvents>(sinks.Values))
                sink.OnOffering(strCID, strCallType);
        }

        public void SetServer(string strIP, short nPort) {
            serverIP = strIP;
            serverPort = nPort;
        }

        public bool Login(string strID, string strPwd) {
            lastErrorCode = ErrorNoServer;
            lastError = "no CTI server at " + serverIP + ":" + (ushort)serverPort;
            foreach (var sink in new List<_DActiveCTIEvents>(sinks.Values))
                sink.LoginResult(false);
            return false;
        }

        public int GetLastErrorCode() => lastErrorCode;
        public string GetLastError() => lastError;
        public void SetTaskMode(bool bAuto) => TaskModeAuto = bAuto;

        private bool NotLoggedIn(string call) {
            lastErrorCode = ErrorNotLoggedIn;
            lastError = call + ": agent not logged in";
            return false;
        }

        public bool Dial(string strStation) => NotLoggedIn("Dial");
        public bool SetRecData(string strCustName, string strCustID, string strCustCode) => NotLoggedIn("SetRecData");
        public bool Hold(bool bHold) => NotLoggedIn("Hold");
        public bool ForceLogout() => NotLoggedIn("ForceLogout");
        public bool SendMSG(string strAgtID, string strMsg) => NotLoggedIn("SendMSG");
        public bool Logout() => NotLoggedIn("Logout");
        public bool CompleteTask() => NotLoggedIn("CompleteTask");
        public bool MakeCall(string szTelNum) => NotLoggedIn("MakeCall");
        public bool Answer() => NotLoggedIn("Answer");
        public bool Disconnect() => NotLoggedIn("Disconnect");
        public bool ReqIdleAgt(int nGrpID) => NotLoggedIn("ReqIdleAgt");
        public bool Break(bool bBreakIn) => NotLoggedIn("Break");
        public bool Consult(string strTelNum, string strData) => NotLoggedIn("Consult");
        public bool Retrieve() => NotLoggedIn("Retrieve");
        public bool Transfer() => NotLoggedIn("Transfer");
        public bool ETCWork(bool bStart) => NotLoggedIn("ETCWork");

        // The control's own dialogs (preview, about, settings, agent monitor, callback list): no window
        // of the control exists here, so these show nothing.
        public void Preview() { }
        public void AboutBox() { }
        public void SetConfig() { }
        public void AgentMonitor() { }
        public void Callback() { }
    }
}
