/*
 * Wraps a COM ActiveX control as a Windows Forms control, so that .NET code can set its call
 * fields, call its telephony commands and subscribe to its events. The control is identified by
 * the CLSID given both in the attribute and in the base constructor. AxHost calls AttachInterfaces
 * to fetch the control's dispatch interface into ocx, then CreateSink to hook an event multicaster
 * to the control's connection point; DetachSink undoes that hook. Every property and method
 * forwards straight to ocx and throws InvalidActiveXStateException while ocx is null. Events
 * coming back from the control reach subscribers through the internal RaiseOn methods.
 */
namespace AxACTIVECTILib {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes the designer generate a LoginResult handler when the control is
    /// double-clicked. The CLSID here is the same one the constructor passes to AxHost, which uses
    /// it to create the COM object.
    /// </summary>
    [DefaultEvent("LoginResult")]
    [ClsidAttribute("{e72a61e1-d7ba-4f44-a693-de44bd3217f2}")]
    [DesignTimeVisible(true)]
    public class AxActiveCTI : AxHost {
        /// <summary>
        /// Dispatch interface of the live control, set only in AttachInterfaces. It is null before
        /// that runs or if the cast there fails, and every member checks it before use.
        /// </summary>
        private ACTIVECTILib._DActiveCTI ocx;
        /// <summary>
        /// Receives the control's COM events. It is created in CreateSink with a reference back to
        /// this wrapper so it can call the RaiseOn methods.
        /// </summary>
        private AxActiveCTIEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection-point link made in CreateSink, which DetachSink disconnects. It
        /// stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

  
        /// <summary>
        /// The GUID string names the COM class that AxHost creates. Registering AboutBox lets
        /// AxHost's about-box command reach the control; that call throws if the control does not
        /// exist yet.
        /// </summary>
        public AxActiveCTI() : base("e72a61e1-d7ba-4f44-a693-de44bd3217f2") {
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden keeps the designer from writing this value into generated code, so it is read or
        /// set only at run time, once ocx exists. DispId 1 is the COM dispatch number of the
        /// property. The getter and setter each throw InvalidActiveXStateException, naming the
        /// property and whether a get or a set was tried.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string cid {
            get {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("cid", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.cid;
            }
            set {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("cid", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.cid = value;
            }
        }

        /// <summary>
        /// Same forwarding pattern as cid, with dispatch number 2; the string goes to and from the
        /// control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual string calltype {
            get {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("calltype", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.calltype;
            }
            set {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("calltype", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.calltype = value;
            }
        }

        /// <summary>
        /// Same pattern, dispatch number 3; no check or conversion is applied to the string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual string CustInfo {
            get {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("CustInfo", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CustInfo;
            }
            set {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("CustInfo", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CustInfo = value;
            }
        }

        /// <summary>
        /// Same pattern, dispatch number 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual string Router {
            get {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("Router", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Router;
            }
            set {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("Router", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Router = value;
            }
        }

        /// <summary>
        /// Same pattern, dispatch number 5.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual string Direction {
            get {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Direction;
            }
            set {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Direction = value;
            }
        }

        /// <summary>
        /// Same pattern, dispatch number 6; the wrapper treats it like every other string property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual string Reserved01 {
            get {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("Reserved01", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Reserved01;
            }
            set {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("Reserved01", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Reserved01 = value;
            }
        }

        /// <summary>
        /// Same pattern, dispatch number 7, the last property forwarded here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual string DNIS {
            get {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("DNIS", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DNIS;
            }
            set {
                if (this.ocx == null) 
                    throw new AxHost.InvalidActiveXStateException("DNIS", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DNIS = value;
            }
        }

        /// <summary>
        /// Each event below is fired only by its matching RaiseOn method. Events typed as
        /// EventHandler carry no data from the control; the others carry one of the argument
        /// classes declared alongside this wrapper.
        /// </summary>
        public event _DActiveCTIEvents_LoginResultEventHandler LoginResult;

        public event EventHandler CloseToSever;

        public event _DActiveCTIEvents_OnOfferingEventHandler OnOffering;

        public event EventHandler OnStartTask;

        public event EventHandler OnDisconnected;

        public event EventHandler OnOnhooked;

        public event EventHandler OnConnected;

        public event EventHandler OnOffhooked;

        public event _DActiveCTIEvents_OnDialingEventHandler OnDialing;

        public event EventHandler OnLogout;

        public event _DActiveCTIEvents_OnMsgEventHandler OnMsg;

        public event _DActiveCTIEvents_AgtChangedEventHandler AgtChanged;

        public event _DActiveCTIEvents_OnAgtMsgEventHandler OnAgtMsg;

        public event EventHandler OnAutoCompleteTask;

        /// <summary>
        /// Every method from here on follows one pattern. It throws InvalidActiveXStateException
        /// with the method name and MethodInvoke if ocx is null; otherwise it calls the control
        /// method of the same name and returns the result untouched. A false return is therefore
        /// the control's own answer and is not checked or translated here.
        /// </summary>
        public virtual bool Dial(string strStation) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Dial", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Dial(strStation);
            return retVal;
        }

        public virtual bool SetRecData(string strCustName, string strCustID, string strCustCode) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("SetRecData", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.SetRecData(strCustName, strCustID, strCustCode);
            return retVal;
        }

        public virtual bool Hold(bool bHold) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Hold", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Hold(bHold);
            return retVal;
        }

        public virtual bool ForceLogout() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("ForceLogout", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.ForceLogout();
            return retVal;
        }

        /// <summary>
        /// Returns the control's integer code exactly as given, and GetLastError below returns the
        /// control's string the same way. This wrapper neither caches nor clears either value.
        /// </summary>
        public virtual int GetLastErrorCode() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetLastErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetLastErrorCode();
            return retVal;
        }

        public virtual void Preview() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Preview", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.Preview();
        }

        public virtual bool SendMSG(string strAgtID, string strMsg) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("SendMSG", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.SendMSG(strAgtID, strMsg);
            return retVal;
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the same null check
        /// applies to that path.
        /// </summary>
        public virtual void AboutBox() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AboutBox();
        }

        /// <summary>
        /// strID and strPwd go to the control as given; the bool result comes from the control.
        /// LoginResult is a separate event carrying its own bool.
        /// </summary>
        public virtual bool Login(string strID, string strPwd) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Login", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Login(strID, strPwd);
            return retVal;
        }

        /// <summary>
        /// nPort is a signed 16-bit short, so it can only hold -32768 to 32767. A port such as
        /// 40000 does not fit without a cast. strIP and nPort are passed on unchanged.
        /// </summary>
        public virtual void SetServer(string strIP, short nPort) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("SetServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetServer(strIP, nPort);
        }

        public virtual bool Logout() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Logout();
            return retVal;
        }

        public virtual bool CompleteTask() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("CompleteTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.CompleteTask();
            return retVal;
        }

        public virtual string GetLastError() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
            string retVal = this.ocx.GetLastError();
            return retVal;
        }

        public virtual void SetTaskMode(bool bAuto) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("SetTaskMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetTaskMode(bAuto);
        }

        public virtual bool MakeCall(string szTelNum) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("MakeCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.MakeCall(szTelNum);
            return retVal;
        }

        public virtual bool Answer() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Answer", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Answer();
            return retVal;
        }

        public virtual bool Disconnect() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Disconnect();
            return retVal;
        }

        /// <summary>
        /// nGrpID is passed through as a 32-bit int with no range check.
        /// </summary>
        public virtual bool ReqIdleAgt(int nGrpID) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("ReqIdleAgt", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.ReqIdleAgt(nGrpID);
            return retVal;
        }

        public virtual bool Break(bool bBreakIn) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Break", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Break(bBreakIn);
            return retVal;
        }

        public virtual bool Consult(string strTelNum, string strData) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Consult", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Consult(strTelNum, strData);
            return retVal;
        }

        public virtual bool Retrieve() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Retrieve", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Retrieve();
            return retVal;
        }

        public virtual bool Transfer() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Transfer", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.Transfer();
            return retVal;
        }

        public virtual void SetConfig() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("SetConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetConfig();
        }

        public virtual bool ETCWork(bool bStart) {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("ETCWork", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.ETCWork(bStart);
            return retVal;
        }

        public virtual void AgentMonitor() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("AgentMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AgentMonitor();
        }

        public virtual void Callback() {
            if (this.ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Callback", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.Callback();
        }

        /// <summary>
        /// Called by AxHost after the control exists, so it relies on ocx already having been set
        /// by AttachInterfaces. Any exception is swallowed and can leave eventMulticaster or cookie
        /// null. In that case calls to the control still work, but no events reach the RaiseOn
        /// methods.
        /// </summary>
        protected override void CreateSink() {
            // Create a new Event Multicaster object to manage the events from 
            // the Ocx.
            try {
                this.eventMulticaster = new AxActiveCTIEventMulticaster(this);

                // Create a cookie that connects the eventMulticaster object to the 
                // control's connection point and enables us to receive events from the control
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACTIVECTILib._DActiveCTIEvents));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Disconnects the link made in CreateSink. If cookie is null because CreateSink failed,
        /// the resulting exception is caught here, so detaching never throws.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// GetOcx returns the underlying COM object. The cast to _DActiveCTI fails if the object
        /// lacks that interface, and the swallowed exception then leaves ocx null, so every later
        /// property or method call throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((ACTIVECTILib._DActiveCTI)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the multicaster, can fire the event.
        /// With no subscribers the event is dropped silently. Otherwise all handlers run in turn on
        /// the calling thread and receive the same sender and argument object.
        /// </summary>
        internal void RaiseOnLoginResult(object sender, _DActiveCTIEvents_LoginResultEvent e) {
            if ((LoginResult != null)) {
                LoginResult(sender, e);
            }
        }

        /// <summary>
        /// No data arrives with this event, so only the sender and EventArgs are passed on.
        /// </summary>
        internal void RaiseOnCloseToSever(object sender, EventArgs e) {
            if ((CloseToSever != null)) {
                CloseToSever(sender, e);
            }
        }

        /// <summary>
        /// The argument object is passed on as received; its strCID and strCallType fields are not
        /// altered here.
        /// </summary>
        internal void RaiseOnOnOffering(object sender, _DActiveCTIEvents_OnOfferingEvent e) {
            if ((OnOffering != null)) {
                OnOffering(sender, e);
            }
        }

        internal void RaiseOnOnStartTask(object sender, EventArgs e) {
            if ((OnStartTask != null)) {
                OnStartTask(sender, e);
            }
        }

        internal void RaiseOnOnDisconnected(object sender, EventArgs e) {
            if ((OnDisconnected != null)) {
                OnDisconnected(sender, e);
            }
        }

        internal void RaiseOnOnOnhooked(object sender, EventArgs e) {
            if ((OnOnhooked != null)) {
                OnOnhooked(sender, e);
            }
        }

        internal void RaiseOnOnConnected(object sender, EventArgs e) {
            if ((OnConnected != null)) {
                OnConnected(sender, e);
            }
        }

        internal void RaiseOnOnOffhooked(object sender, EventArgs e) {
            if ((OnOffhooked != null)) {
                OnOffhooked(sender, e);
            }
        }

        /// <summary>
        /// Hands szDialedNum to subscribers inside the argument object, unchanged.
        /// </summary>
        internal void RaiseOnOnDialing(object sender, _DActiveCTIEvents_OnDialingEvent e) {
            if ((OnDialing != null)) {
                OnDialing(sender, e);
            }
        }

        internal void RaiseOnOnLogout(object sender, EventArgs e) {
            if ((OnLogout != null)) {
                OnLogout(sender, e);
            }
        }

        /// <summary>
        /// OnMsg and OnAgtMsg use separate argument types, so a handler for one cannot be attached
        /// to the other.
        /// </summary>
        internal void RaiseOnOnMsg(object sender, _DActiveCTIEvents_OnMsgEvent e) {
            if ((OnMsg != null)) {
                OnMsg(sender, e);
            }
        }

        /// <summary>
        /// The argument object, including strPwd, goes to every subscriber unchanged.
        /// </summary>
        internal void RaiseOnAgtChanged(object sender, _DActiveCTIEvents_AgtChangedEvent e) {
            if ((AgtChanged != null)) {
                AgtChanged(sender, e);
            }
        }

        internal void RaiseOnOnAgtMsg(object sender, _DActiveCTIEvents_OnAgtMsgEvent e) {
            if ((OnAgtMsg != null)) {
                OnAgtMsg(sender, e);
            }
        }

        /// <summary>
        /// Like the others, it does nothing when OnAutoCompleteTask has no subscribers.
        /// </summary>
        internal void RaiseOnOnAutoCompleteTask(object sender, EventArgs e) {
            if ((OnAutoCompleteTask != null)) {
                OnAutoCompleteTask(sender, e);
            }
        }
    }
}
