// Example: a host program using the SynotroX wrapper AxEvteNor.AxSynotroX. The control behind it is the
// stand-in SynotroXStandIn.SynotroXControl (stubs/SynotroX); no phone line exists, so the example rings
// it from the control's side. Exits 1 if a handler did not receive what the control sent.
using System;
using System.Reflection;
using System.Windows.Forms;
using AxEvteNor;
using SynotroXStandIn;

static class Program {
    /// <summary>
    /// On Windows, creating the wrapper's window makes AxHost create the COM control, keep it where
    /// GetOcx() finds it and call AttachInterfaces(). Mono has no ActiveX and skips that step, so
    /// Attach does it with the stand-in control.
    /// </summary>
    class HostedSynotroX : AxSynotroX {
        public void Attach(object control) {
            typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, control);
            AttachInterfaces();
        }
    }

    static int Main() {
        var phone = new HostedSynotroX();
        object ringSender = null;
        string rang = null, hungUp = null;
        short keySeen = 0;
        phone.OnRingDetect += (sender, e) => {
            ringSender = sender;
            rang = e.phoneNumber;
            Console.WriteLine("OnRingDetect handler: phoneNumber=" + e.phoneNumber);
        };
        phone.OnHangup += (sender, e) => {
            hungUp = e.phoneNumber;
            Console.WriteLine("OnHangup handler: phoneNumber=" + e.phoneNumber);
        };
        phone.OnKeyPress += (sender, e) => {
            keySeen = e.key;
            Console.WriteLine("OnKeyPress handler: key=" + e.key + ", changed to 0");
            e.key = 0;
        };

        var control = new SynotroXControl();
        phone.Attach(control);
        // The sink CreateSink would connect: the wrapper's own multicaster, advised on the control.
        control.Advise(new AxSynotroXEventMulticaster(phone));

        phone.PortActive(true);
        Console.WriteLine("PortActive(true) forwarded to the control: port open=" + control.PortOpen);
        control.Ring("0212345678");
        short keyAfter = control.KeyPress(13);
        Console.WriteLine("the control got the key back as " + keyAfter);
        phone.MakeCall("01099998888");
        Console.WriteLine("MakeCall forwarded to the control, which dialled " + string.Join(",", control.Dialled));
        control.HangUp("01099998888");

        bool ok = control.PortOpen && rang == "0212345678" && ringSender == phone && keySeen == 13 && keyAfter == 0
            && control.Dialled.Count == 1 && control.Dialled[0] == "01099998888" && hungUp == "01099998888";
        Console.WriteLine(ok ? "SynotroX example: handlers received the events" : "SynotroX example: FAILED");
        return ok ? 0 : 1;
    }
}
