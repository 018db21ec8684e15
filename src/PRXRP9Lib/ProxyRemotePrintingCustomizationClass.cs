/*
 * Gives managed code a COM-created object that holds two text settings for the remote printing
 * proxy. Because the class is ComImport, constructing it makes the runtime create the COM class
 * registered under its GUID. Every property access is then dispatched to that COM object, since
 * the class has no managed bodies or state of its own.
 */
namespace PRXRP9Lib {
    
    
    [
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
        System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None),
        System.Runtime.InteropServices.GuidAttribute("F63231FC-2910-11E2-A0AC-005056C00008"),
        System.Runtime.InteropServices.ComImportAttribute()
    ]
    public class ProxyRemotePrintingCustomizationClass : PRXCMNLib.IProxyCustomization, ProxyRemotePrintingCustomization {
        
        /// <summary>
        /// Read and written through DispID 1; the runtime marshals the string as a BSTR both on
        /// return and on input.
        /// </summary>
        public virtual extern string productName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same as productName but on DispID 2, so the two properties differ only in the dispatch
        /// ID the COM object sees.
        /// </summary>
        public virtual extern string messageCaption {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
