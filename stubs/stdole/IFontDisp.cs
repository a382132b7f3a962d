// Stand-in for stdole.IFontDisp (OLE Automation's font dispatch interface). EvteNor.ISynotroX names it
// as the type of the control's Font; nothing in the project reads a member of it, so it has none.
namespace stdole {
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("BEF6E003-A874-101A-8BBA-00AA00300C7C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFontDisp {
    }
}
