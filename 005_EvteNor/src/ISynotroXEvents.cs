namespace EvteNor {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Events Interface of EvteNor ActiveX Control.
    ///</summary>
    [ComImport()]
    [Guid("899E61F2-B1B3-4AAC-A7D8-6986DB2461A4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISynotroXEvents {
        
        /// <summary>OnActivate method</summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnActivate();
        
        /// <summary>OnClick method</summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();
        
        /// <summary>OnCreate method</summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCreate();
        
        /// <summary>OnDblClick method</summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        /// <summary>OnDestroy method</summary>
        [DispId(205)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDestroy();
        
        /// <summary>OnDeactivate method</summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeactivate();
        
        /// <summary>OnKeyPress method</summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnKeyPress([In()] [Out()] ref short Key);
        
        /// <summary>OnPaint method</summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPaint();
        
        /// <summary>OnRingDetect method</summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRingDetect([In()] [MarshalAs(UnmanagedType.BStr)] string PhoneNumber);
        
        /// <summary>OnHangup method</summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnHangup([In()] [MarshalAs(UnmanagedType.BStr)] string PhoneNumber);
    }
    
    
    /// <summary>
    ///A callback to the ISynotroXEvents_SinkHelper object;
    ///</summary>
    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnActivateEventHandler();
    
    
    /// <summary>
    ///A callback to the ISynotroXEvents_SinkHelper object;
    ///</summary>
    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnClickEventHandler();
    
    
    /// <summary>
    ///A callback to the ISynotroXEvents_SinkHelper object;
    ///</summary>
    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnCreateEventHandler();
    
    
    /// <summary>
    ///A callback to the ISynotroXEvents_SinkHelper object;
    ///</summary>
    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnDblClickEventHandler();
    
    
    /// <summary>
    ///A callback to the ISynotroXEvents_SinkHelper object;
    ///</summary>
    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnDeactivateEventHandler();
    
    
    /// <summary>
    ///A callback to the ISynotroXEvents_SinkHelper object;
    ///</summary>
    [ComVisible(false)]
    public delegate void ISynotroXEvents_OnDestroyEventHandler();
}
