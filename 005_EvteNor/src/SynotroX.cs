// Written in for the parts of the EvteNor interop assembly that the repository lacks: the SynotroX
// coclass interface, the .NET event interface of ISynotroXEvents and the four event delegates the
// sink helper stores. They stay in this assembly (not in stubs/) because the sink helper and
// SynotroXClass here use them and they use the delegates declared in ISynotroXEvents.cs.
namespace EvteNor {
    using System.Runtime.InteropServices;

    /// <summary>SynotroX coclass: the control's default interface plus its events.</summary>
    [ComImport()]
    [Guid("83E93000-377F-43D6-9F05-EA684E01C729")]
    [CoClass(typeof(SynotroXClass))]
    public interface SynotroX : ISynotroX, ISynotroXEvents_Event {
    }

    /// <summary>The events of ISynotroXEvents as .NET events, one delegate each.</summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISynotroXEvents_Event {
        event ISynotroXEvents_OnActivateEventHandler OnActivate;
        event ISynotroXEvents_OnClickEventHandler OnClick;
        event ISynotroXEvents_OnCreateEventHandler OnCreate;
        event ISynotroXEvents_OnDblClickEventHandler OnDblClick;
        event ISynotroXEvents_OnDestroyEventHandler OnDestroy;
        event ISynotroXEvents_OnDeactivateEventHandler OnDeactivate;
        event ISynotroXEvents_OnKeyPressEventHandler OnKeyPress;
        event ISynotroXEvents_OnPaintEventHandler OnPaint;
        event ISynotroXEvents_OnRingDetectEventHandler OnRingDetect;
        event ISynotroXEvents_OnHangupEventHandler OnHangup;
    }

    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnKeyPressEventHandler(ref short Key);

    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnPaintEventHandler();

    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnRingDetectEventHandler(string PhoneNumber);

    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnHangupEventHandler(string PhoneNumber);
}
