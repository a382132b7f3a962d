// Stand-in for AxLGUBASEOPENAPILib, the Windows Forms wrapper of LG U+'s centrex "Base Open API" ActiveX
// control (the control and LG's call server do not exist here, and Mono has no ActiveX). AxLGUBaseOpenApi
// is a plain control with the members the LG센트릭스 and LGDcs forms use. With no server, LoginServer
// reports SendNetworkErrorEvent (the server cannot be reached) and never a LOGINRESULT; Click2Call
// without a login reports SendCmdErrorEvent; DisconnectServer has no connection to close. Events are
// raised on the caller's thread before the call returns.
namespace AxLGUBASEOPENAPILib {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class AxLGUBaseOpenApi : Control, ISupportInitialize {
        /// <summary>The designer's saved control state; kept, nothing here reads it.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        public event EventHandler SendNetworkErrorEvent;
        public event _DLGUBaseOpenApiEvents_SendEtcEventEventHandler SendEtcEvent;
        public event _DLGUBaseOpenApiEvents_SendLoginResultEventEventHandler SendLoginResultEvent;
        public event _DLGUBaseOpenApiEvents_SendChannelListEventEventHandler SendChannelListEvent;
        public event _DLGUBaseOpenApiEvents_SendRingEventEventHandler SendRingEvent;
        public event _DLGUBaseOpenApiEvents_SendCmdErrorEventEventHandler SendCmdErrorEvent;
        public event _DLGUBaseOpenApiEvents_SendChannelOutEventEventHandler SendChannelOutEvent;
        public event _DLGUBaseOpenApiEvents_SendCommandResultEventEventHandler SendCommandResultEvent;

        public void BeginInit() {
        }

        public void EndInit() {
        }

        /// <summary>Logs in to the LG call server (the control's own server when strServer is empty).</summary>
        public void LoginServer(string strUserID, string strPassword, string strServer) {
            SendNetworkErrorEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Asks the server to ring the own phone and then strTargetNo.</summary>
        public void Click2Call(string strTargetNo, string strCallerName, string strReserved) {
            SendCmdErrorEvent?.Invoke(this, new _DLGUBaseOpenApiEvents_SendCmdErrorEventEvent("CLICK2CALL: not logged in to the LG server"));
        }

        /// <summary>No login ever succeeds here, so there is no connection to close.</summary>
        public void DisconnectServer() {
        }
    }

    public class _DLGUBaseOpenApiEvents_SendEtcEventEvent {
        public string bstrEventValue;

        public _DLGUBaseOpenApiEvents_SendEtcEventEvent(string bstrEventValue) {
            this.bstrEventValue = bstrEventValue;
        }
    }

    /// <summary>The login answer as "LOGINRESULT|STATUS:n|..." ("1" is success).</summary>
    public class _DLGUBaseOpenApiEvents_SendLoginResultEventEvent {
        public string bstrLoginResult;

        public _DLGUBaseOpenApiEvents_SendLoginResultEventEvent(string bstrLoginResult) {
            this.bstrLoginResult = bstrLoginResult;
        }
    }

    public class _DLGUBaseOpenApiEvents_SendChannelListEventEvent {
        public string bstrChannelList;

        public _DLGUBaseOpenApiEvents_SendChannelListEventEvent(string bstrChannelList) {
            this.bstrChannelList = bstrChannelList;
        }
    }

    /// <summary>A call on the line as "RINGEVENT|...|ISDIAL:0|...|CALLERID:...|".</summary>
    public class _DLGUBaseOpenApiEvents_SendRingEventEvent {
        public string bstrRingEvent;

        public _DLGUBaseOpenApiEvents_SendRingEventEvent(string bstrRingEvent) {
            this.bstrRingEvent = bstrRingEvent;
        }
    }

    public class _DLGUBaseOpenApiEvents_SendCmdErrorEventEvent {
        public string bstrMsgValue;

        public _DLGUBaseOpenApiEvents_SendCmdErrorEventEvent(string bstrMsgValue) {
            this.bstrMsgValue = bstrMsgValue;
        }
    }

    public class _DLGUBaseOpenApiEvents_SendChannelOutEventEvent {
        public string bstrChannelOut;

        public _DLGUBaseOpenApiEvents_SendChannelOutEventEvent(string bstrChannelOut) {
            this.bstrChannelOut = bstrChannelOut;
        }
    }

    public class _DLGUBaseOpenApiEvents_SendCommandResultEventEvent {
        public string bstrCommandResult;

        public _DLGUBaseOpenApiEvents_SendCommandResultEventEvent(string bstrCommandResult) {
            this.bstrCommandResult = bstrCommandResult;
        }
    }

    public delegate void _DLGUBaseOpenApiEvents_SendEtcEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendEtcEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendLoginResultEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendLoginResultEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendChannelListEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendChannelListEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendRingEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendRingEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendCmdErrorEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendCmdErrorEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendChannelOutEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendChannelOutEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendCommandResultEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendCommandResultEventEvent e);
}
