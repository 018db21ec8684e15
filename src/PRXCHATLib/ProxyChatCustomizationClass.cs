namespace PRXCHATLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Interop = PRXCMNLib;

    // Summary:
    //     This is the class factory for ProxyChatCustomization coclass.
    [ComImport, Guid("F632318A-2910-11E2-A0AC-005056C00008"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ProxyChatCustomizationClass : Interop.IProxyCustomization, ProxyChatCustomization
    {
        //
        // Summary:
        //     Gets product name used by all Proxy products.
        //
        // Returns:
        //     Product name.
        [DispId(1)]
        public virtual extern string productName { [DispId(1)][MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)][MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        //
        // Summary:
        //     Gets message caption.
        //
        // Returns:
        //     Message caption.
        [DispId(2)]
        public virtual extern string messageCaption { [DispId(2)][MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)][MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
