namespace EvteNor {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///SynotroX - Default Interface for EvteNor
    ///</summary>
    [ComImport()]
    [Guid("83E93000-377F-43D6-9F05-EA684E01C729")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISynotroX {
        
        /// <summary>Font</summary>
        [DispId(-512)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        stdole.IFontDisp get_Font();
        
        /// <summary>Font</summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>Font</summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>PortActive</summary>
        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PortActive([In()] bool PortState);
        
        /// <summary>MakeCall</summary>
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeCall([In()] [MarshalAs(UnmanagedType.BStr)] string PhoneNumber);
    }
}
