/*
 * Declares the managed wrapper class for the COM object that holds two customizable strings. Each
 * string is exposed as a get_ and set_ method pair that the runtime forwards to the object, and
 * the class can be handed to IProxyHA2.customization because it implements IProxyCustomization.
 */
namespace OblaTor
{
    /// <summary>
    /// ComImport with this GUID makes `new ProxyHACustomizationClass()` create the matching
    /// registered COM object. ClassInterfaceType.None leaves the implemented interfaces as the only
    /// view late-bound clients see.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F6323149-2910-11E2-A0AC-005056C00008")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ProxyHACustomizationClass : PRXCMNLib.IProxyCustomization, ProxyHACustomization {
        /// <summary>
        /// The getter and setter of a property share DispId 1 because IDispatch tells them apart by
        /// invoke kind, property get versus property put. SpecialName marks them as accessor
        /// methods.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern string get_productName();
        
        /// <summary>
        /// It sends the value in as a BSTR, so a null string arrives as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void set_productName([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// DispId 2 is shared with set_messageCaption, just as productName's pair shares 1.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string get_messageCaption();
        
        /// <summary>
        /// The setter for messageCaption, using the same BSTR marshaling as set_productName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void set_messageCaption([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
    }
}
