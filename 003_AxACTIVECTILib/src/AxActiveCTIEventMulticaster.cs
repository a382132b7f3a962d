namespace AxACTIVECTILib {
    /// <summary>
    ///This class implements an event multicaster.  All events fired by methods in this class
    ///are passed to a custom instance of EventArgs that contains the arguments associated
    ///with a coclass event being fired.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxActiveCTIEventMulticaster : ACTIVECTILib._DActiveCTIEvents {
        
        /// <summary>
        /// Every firer dereferences this field, so a null parent makes each incoming event throw
        /// NullReferenceException.
        /// </summary>
        private AxACTIVECTILib.AxActiveCTI parent;
        
        /// <summary>
        ///Create a new instance of the multicaster class.
        ///</summary>
        public AxActiveCTIEventMulticaster(AxActiveCTI parent) {
            // The control passed here is also the sender of every raised event, so handlers see
            // the control and never this multicaster.
            this.parent = parent;
        }

        /// <summary>
        ///Event firer for the LoginResult event.
        ///</summary>
        public virtual void LoginResult(bool bSuccess) {
            // The firers are virtual, so a subclass can change or suppress the forwarding of a
            // single event by overriding its firer.
            _DActiveCTIEvents_LoginResultEvent evt = new _DActiveCTIEvents_LoginResultEvent(bSuccess);
            parent.RaiseOnLoginResult(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the CloseToSever event.
        ///</summary>
        public virtual void CloseToSever() {
            // CloseToSever is spelled as the _DActiveCTIEvents member it implements. Renaming it,
            // or any other firer, stops this class implementing that interface. Events without
            // arguments get a plain EventArgs instead of a dedicated class.
            System.EventArgs evt = new System.EventArgs();
            parent.RaiseOnCloseToSever(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnOffering event.
        ///</summary>
        public virtual void OnOffering(string strCID, string strCallType) {
            // Both strings are passed through as received, with no check here for null or empty
            // values.
            _DActiveCTIEvents_OnOfferingEvent evt = new _DActiveCTIEvents_OnOfferingEvent(strCID, strCallType);
            parent.RaiseOnOnOffering(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnStartTask event.
        ///</summary>
        public virtual void OnStartTask() {
            System.EventArgs evt = new System.EventArgs();
            parent.RaiseOnOnStartTask(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnDisconnected event.
        ///</summary>
        public virtual void OnDisconnected() {
            System.EventArgs evt = new System.EventArgs();
            parent.RaiseOnOnDisconnected(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnOnhooked event.
        ///</summary>
        public virtual void OnOnhooked() {
            System.EventArgs evt = new System.EventArgs();
            parent.RaiseOnOnOnhooked(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnConnected event.
        ///</summary>
        public virtual void OnConnected() {
            System.EventArgs evt = new System.EventArgs();
            parent.RaiseOnOnConnected(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnOffhooked event.
        ///</summary>
        public virtual void OnOffhooked() {
            System.EventArgs evt = new System.EventArgs();
            parent.RaiseOnOnOffhooked(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnDialing event.
        ///</summary>
        public virtual void OnDialing(string szDialedNum) {
            _DActiveCTIEvents_OnDialingEvent evt = new _DActiveCTIEvents_OnDialingEvent(szDialedNum);
            parent.RaiseOnOnDialing(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnLogout event.
        ///</summary>
        public virtual void OnLogout() {
            System.EventArgs evt = new System.EventArgs();
            parent.RaiseOnOnLogout(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnMsg event.
        ///</summary>
        public virtual void OnMsg(string strMsg) {
            _DActiveCTIEvents_OnMsgEvent evt = new _DActiveCTIEvents_OnMsgEvent(strMsg);
            parent.RaiseOnOnMsg(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the AgtChanged event.
        ///</summary>
        public virtual void AgtChanged(string strID, string strPwd) {
            // Both values, strPwd included, reach every handler of the parent's event unchanged.
            _DActiveCTIEvents_AgtChangedEvent evt = new _DActiveCTIEvents_AgtChangedEvent(strID, strPwd);
            parent.RaiseOnAgtChanged(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnAgtMsg event.
        ///</summary>
        public virtual void OnAgtMsg(string strMsg) {
            _DActiveCTIEvents_OnAgtMsgEvent evt = new _DActiveCTIEvents_OnAgtMsgEvent(strMsg);
            parent.RaiseOnOnAgtMsg(parent, evt);
        }
        
        /// <summary>
        ///Event firer for the OnAutoCompleteTask event.
        ///</summary>
        public virtual void OnAutoCompleteTask() {
            System.EventArgs evt = new System.EventArgs();
            parent.RaiseOnOnAutoCompleteTask(parent, evt);
        }

    }
}
