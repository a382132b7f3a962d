// Example: a host program using the ActiveCTI wrapper AxACTIVECTILib.AxActiveCTI. The control behind it
// is the stand-in ACTIVECTILib.ActiveCTIClass (stubs/ActiveCTI); no CTI server exists, so its login
// fails. Exits 1 if a handler did not receive what the control sent.
using System;
using System.Reflection;
using System.Windows.Forms;
using ACTIVECTILib;
using AxACTIVECTILib;

static class Program {
    /// <summary>
    /// On Windows, creating the wrapper's window makes AxHost create the COM control, keep it where
    /// GetOcx() finds it and call AttachInterfaces(). Mono has no ActiveX and skips that step, so
    /// Attach does it with the stand-in control.
    /// </summary>
    class HostedActiveCTI : AxActiveCTI {
        public void Attach(object control) {
            typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, control);
            AttachInterfaces();
        }
    }

    static int Main() {
        var cti = new HostedActiveCTI();
        object loginSender = null, offerSender = null;
        bool? loginSuccess = null;
        string offeredCid = null, offeredType = null;
        cti.LoginResult += (sender, e) => {
            loginSender = sender;
            loginSuccess = e.bSuccess;
            Console.WriteLine("LoginResult handler: bSuccess=" + e.bSuccess);
        };
        cti.OnOffering += (sender, e) => {
            offerSender = sender;
            offeredCid = e.strCID;
            offeredType = e.strCallType;
            Console.WriteLine("OnOffering handler: strCID=" + e.strCID + " strCallType=" + e.strCallType);
        };

        var control = new ActiveCTIClass();
        cti.Attach(control);
        // The sink CreateSink would connect: the wrapper's own multicaster, advised on the control.
        control.Advise(new AxActiveCTIEventMulticaster(cti));

        cti.SetServer("127.0.0.1", 7000);
        bool loggedIn = cti.Login("agent01", "secret");
        Console.WriteLine("Login forwarded to the control, returned " + loggedIn + " (" + cti.GetLastError() + ")");
        control.Ring("0212345678", "IN");
        Console.WriteLine("cid read through the wrapper: " + cti.cid);

        bool ok = loginSuccess == false && loginSender == cti && !loggedIn
            && offeredCid == "0212345678" && offeredType == "IN" && offerSender == cti && cti.cid == "0212345678";
        Console.WriteLine(ok ? "AxActiveCTI example: handlers received the events" : "AxActiveCTI example: FAILED");
        return ok ? 0 : 1;
    }
}
