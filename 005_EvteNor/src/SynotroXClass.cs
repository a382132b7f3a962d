/*
 * Declares the imported control class so .NET code can create it, set its font, switch its port,
 * place calls and subscribe to its events. Every member is extern and marked InternalCall, so each
 * call goes through the runtime's COM interop to the control rather than to managed code. The
 * ComSourceInterfaces list names ISynotroXEvents as the interface the control raises its events
 * on.
 */
namespace EvteNor {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>SynotroX Class</summary>
    [ComImport()]
    [Guid("42BA46AB-0A14-4CD6-8750-2C2F597BDC27")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("EvteNor.ISynotroXEvents\0\0")]
    public class SynotroXClass : ISynotroX, SynotroX, ISynotroXEvents_Event {
        
        /// <summary>Font</summary>
        [DispId(-512)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern stdole.IFontDisp get_Font();
        
        /// <summary>Font</summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>Font</summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>PortActive</summary>
        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PortActive([In()] bool PortState);
        
        /// <summary>MakeCall</summary>
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MakeCall([In()] [MarshalAs(UnmanagedType.BStr)] string PhoneNumber);

        /// <summary>
        /// The event accessors are extern too: the runtime adds or removes each handler and
        /// connects it to the control's ISynotroXEvents source, so these events have no managed
        /// backing field.
        /// </summary>
        public virtual extern event ISynotroXEvents_OnActivateEventHandler OnActivate;

        public virtual extern event ISynotroXEvents_OnClickEventHandler OnClick;

        public virtual extern event ISynotroXEvents_OnCreateEventHandler OnCreate;

        public virtual extern event ISynotroXEvents_OnDblClickEventHandler OnDblClick;

        public virtual extern event ISynotroXEvents_OnDestroyEventHandler OnDestroy;

        public virtual extern event ISynotroXEvents_OnDeactivateEventHandler OnDeactivate;

        /// <summary>
        /// OnKeyPress handlers receive the key by reference, so a value they assign goes back to
        /// the control.
        /// </summary>
        public virtual extern event ISynotroXEvents_OnKeyPressEventHandler OnKeyPress;

        public virtual extern event ISynotroXEvents_OnPaintEventHandler OnPaint;

        /// <summary>
        /// OnRingDetect and OnHangup pass the phone number as a string marshalled from a BSTR.
        /// </summary>
        public virtual extern event ISynotroXEvents_OnRingDetectEventHandler OnRingDetect;

        public virtual extern event ISynotroXEvents_OnHangupEventHandler OnHangup;
    }
}
