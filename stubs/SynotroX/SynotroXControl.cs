// Stand-in for the SynotroX control (the COM object EvteNor.SynotroXClass creates on Windows; no device
// or phone line exists here). It keeps its port state, font and the numbers it was asked to dial, and
// reports the line side to the sinks connected with Advise: Ring (a call's caller ID, reported only
// while the port is active), HangUp and KeyPress (a sink may change the key, as the event's by-ref
// argument allows).
namespace SynotroXStandIn {
    using System.Collections.Generic;
    using EvteNor;

    public class SynotroXControl : ISynotroX {
        private readonly Dictionary<int, ISynotroXEvents> sinks = new Dictionary<int, ISynotroXEvents>();
        private int nextCookie = 1;
        private stdole.IFontDisp font;

        public bool PortOpen { get; private set; }
        /// <summary>The numbers MakeCall was given, oldest first.</summary>
        public List<string> Dialled { get; } = new List<string>();

        /// <summary>Connects an event sink (what a connection point's Advise does); returns its cookie.</summary>
        public int Advise(ISynotroXEvents sink) {
            sinks.Add(nextCookie, sink);
            return nextCookie++;
        }

        public void Unadvise(int cookie) {
            sinks.Remove(cookie);
        }

        public stdole.IFontDisp get_Font() => font;
        public void let_Font(stdole.IFontDisp Value) => font = Value;
        public void set_Font(ref stdole.IFontDisp Value) => font = Value;

        public void PortActive(bool PortState) => PortOpen = PortState;

        public void MakeCall(string PhoneNumber) => Dialled.Add(PhoneNumber);

        /// <summary>A call rings on the line; its caller ID reaches the sinks while the port is open.</summary>
        public void Ring(string phoneNumber) {
            if (!PortOpen)
                return;
            foreach (var sink in new List<ISynotroXEvents>(sinks.Values))
                sink.OnRingDetect(phoneNumber);
        }

        public void HangUp(string phoneNumber) {
            foreach (var sink in new List<ISynotroXEvents>(sinks.Values))
                sink.OnHangup(phoneNumber);
        }

        /// <summary>A key pressed in the control; returns the key after the sinks had their say.</summary>
        public short KeyPress(short key) {
            foreach (var sink in new List<ISynotroXEvents>(sinks.Values))
                sink.OnKeyPress(ref key);
            return key;
        }
    }
}
