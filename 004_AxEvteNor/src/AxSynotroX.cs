// Written in for the part of the AxEvteNor wrapper that the repository lacks: AxSynotroX (the AxHost
// that hosts the SynotroX control and that AxSynotroXEventMulticaster raises its events on), its event
// argument classes and handler delegates, in the form AxActiveCTI has in 003.
namespace AxEvteNor {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Windows Forms host for the control: AttachInterfaces stores the COM interface in ocx,
    /// CreateSink registers eventMulticaster as the sink for EvteNor.ISynotroXEvents, and
    /// DetachSink disconnects it. DefaultEvent makes OnActivate the event the designer wires on a
    /// double-click.
    /// </summary>
    [DefaultEvent("OnActivate")]
    [AxHost.Clsid("{42ba46ab-0a14-4cd6-8750-2c2f597bdc27}")]
    [DesignTimeVisible(true)]
    public class AxSynotroX : AxHost {
        /// <summary>Null until AttachInterfaces succeeds; the calls below throw InvalidActiveXStateException before that.</summary>
        private EvteNor.ISynotroX ocx;
        /// <summary>
        /// Created in CreateSink with a reference to this host, then registered through cookie as
        /// the receiver of the control's events.
        /// </summary>
        private AxSynotroXEventMulticaster eventMulticaster;
        /// <summary>
        /// The connection-point registration that DetachSink disconnects. It stays null if
        /// CreateSink failed; Disconnect then throws, and the empty catch in DetachSink absorbs it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>The GUID is the SynotroXClass CLSID, as in the attribute above.</summary>
        public AxSynotroX() : base("42ba46ab-0a14-4cd6-8750-2c2f597bdc27") {
        }

        /// <summary>
        /// Plain EventHandler events receive exactly the sender and EventArgs passed to their raise
        /// methods.
        /// </summary>
        public event EventHandler OnActivate;
        public event EventHandler OnClick;
        public event EventHandler OnCreate;
        public event EventHandler OnDblClick;
        public event EventHandler OnDestroy;
        public event EventHandler OnDeactivate;
        /// <summary>A handler may change e.key; the control then receives the changed key.</summary>
        public event ISynotroXEvents_OnKeyPressEventHandler OnKeyPress;
        public event EventHandler OnPaint;
        /// <summary>
        /// OnRingDetect and OnHangup carry the phone number in their own argument classes, declared
        /// below.
        /// </summary>
        public event ISynotroXEvents_OnRingDetectEventHandler OnRingDetect;
        public event ISynotroXEvents_OnHangupEventHandler OnHangup;

        /// <summary>
        /// The null check turns a call made before the control exists, or after the interface cast
        /// failed, into InvalidActiveXStateException naming this method.
        /// </summary>
        public virtual void PortActive(bool portState) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("PortActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.PortActive(portState);
        }

        /// <summary>
        /// Same guard as PortActive; the number goes to the control unchanged, with no check here
        /// for null or format.
        /// </summary>
        public virtual void MakeCall(string phoneNumber) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("MakeCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.MakeCall(phoneNumber);
        }

        /// <summary>A failure here is swallowed: calls still work but no events arrive.</summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxSynotroXEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(EvteNor.ISynotroXEvents));
            }
            catch (Exception) {
            }
        }

        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// A failed cast is swallowed and leaves ocx null, so the problem surfaces only later, as
        /// InvalidActiveXStateException from PortActive or MakeCall.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((EvteNor.ISynotroX)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Each raise checks for subscribers first, so an event nobody handles is dropped without
        /// error.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, EventArgs e) {
            if ((OnActivate != null)) {
                OnActivate(sender, e);
            }
        }

        internal void RaiseOnOnClick(object sender, EventArgs e) {
            if ((OnClick != null)) {
                OnClick(sender, e);
            }
        }

        internal void RaiseOnOnCreate(object sender, EventArgs e) {
            if ((OnCreate != null)) {
                OnCreate(sender, e);
            }
        }

        internal void RaiseOnOnDblClick(object sender, EventArgs e) {
            if ((OnDblClick != null)) {
                OnDblClick(sender, e);
            }
        }

        internal void RaiseOnOnDestroy(object sender, EventArgs e) {
            if ((OnDestroy != null)) {
                OnDestroy(sender, e);
            }
        }

        internal void RaiseOnOnDeactivate(object sender, EventArgs e) {
            if ((OnDeactivate != null)) {
                OnDeactivate(sender, e);
            }
        }

        /// <summary>
        /// e is a class instance, so whatever key the last handler writes to e.key is still in e
        /// when this returns.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, ISynotroXEvents_OnKeyPressEvent e) {
            if ((OnKeyPress != null)) {
                OnKeyPress(sender, e);
            }
        }

        internal void RaiseOnOnPaint(object sender, EventArgs e) {
            if ((OnPaint != null)) {
                OnPaint(sender, e);
            }
        }

        internal void RaiseOnOnRingDetect(object sender, ISynotroXEvents_OnRingDetectEvent e) {
            if ((OnRingDetect != null)) {
                OnRingDetect(sender, e);
            }
        }

        internal void RaiseOnOnHangup(object sender, ISynotroXEvents_OnHangupEvent e) {
            if ((OnHangup != null)) {
                OnHangup(sender, e);
            }
        }
    }

    /// <summary>Every handler of one raise receives this same instance, so a changed key carries on.</summary>
    public class ISynotroXEvents_OnKeyPressEvent {
        /// <summary>
        /// A short, matching the ref short Key of the EvteNor delegate; it is a public field so
        /// handlers assign it directly.
        /// </summary>
        public short key;

        public ISynotroXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }

    public class ISynotroXEvents_OnRingDetectEvent {
        public string phoneNumber;

        public ISynotroXEvents_OnRingDetectEvent(string phoneNumber) {
            this.phoneNumber = phoneNumber;
        }
    }

    public class ISynotroXEvents_OnHangupEvent {
        public string phoneNumber;

        public ISynotroXEvents_OnHangupEvent(string phoneNumber) {
            this.phoneNumber = phoneNumber;
        }
    }

    /// <summary>
    /// Unlike the EvteNor delegates of the same names, these take a sender and an argument object,
    /// the usual Windows Forms event shape.
    /// </summary>
    public delegate void ISynotroXEvents_OnKeyPressEventHandler(object sender, ISynotroXEvents_OnKeyPressEvent e);

    public delegate void ISynotroXEvents_OnRingDetectEventHandler(object sender, ISynotroXEvents_OnRingDetectEvent e);

    public delegate void ISynotroXEvents_OnHangupEventHandler(object sender, ISynotroXEvents_OnHangupEvent e);
}
