/*
 * Declares the managed view of a COM file-transfer component: a coclass whose property accessors
 * run in the COM object, a dispatch event interface the component calls back through, an enum of
 * the event dispatch IDs, and one delegate per event with a matching signature. Events arrive
 * through IDispatch by DispId, so the enum values, the interface DispId attributes and the
 * delegate signatures must stay in step.
 */
namespace ProxyFTLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using PRXCMNLib;

    /// <summary>
    /// ComImport means instances are created through COM from the Guid, and the extern InternalCall
    /// members have no managed body, so the runtime forwards each call to the COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("F6323136-2910-11E2-A0AC-005056C00008"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProxyFTCustomizationClass : ProxyFTCustomization, IProxyCustomization
    {
        /// <summary>
        /// The getter and setter share DispId 1, so COM sees them as one productName property with
        /// get and put accessors, and BStr marshaling converts between the .NET string and a COM
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_productName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void set_productName([MarshalAs(UnmanagedType.BStr), In] string pVal);
        /// <summary>
        /// DispId 2 pairs this getter with set_messageCaption in the same way as productName.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_messageCaption();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void set_messageCaption([MarshalAs(UnmanagedType.BStr), In] string pVal);
    }

    /// <summary>
    /// The values run from 100 (0x64) to 0x6c with 0x6b unused, and each equals the DispId on the
    /// _ProxyFTEvents method of the same event.
    /// </summary>
    public enum ProxyFTEventsDispIDs
    {
        DID_PFT__TE_ONCANCEL = 0x69,
        DID_PFT__TE_ONCOMPLETE = 0x68,
        DID_PFT__TE_ONCONNECTFAILED = 0x65,
        DID_PFT__TE_ONCONNECTPROGRESS = 0x6c,
        DID_PFT__TE_ONCONNECTSUCCEEDED = 100,
        DID_PFT__TE_ONDISCONNECT = 0x66,
        DID_PFT__TE_ONJOBERROR = 0x6a,
        DID_PFT__TE_ONUPDATEUI = 0x67
    }

    /// <summary>
    /// As a pure IDispatch interface, calls are matched by DispId rather than by method order, so a
    /// wrong DispId routes an event to the wrong handler.
    /// </summary>
    [Guid("F6323376-2910-11E2-A0AC-005056C00008"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _ProxyFTEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        void onJobError([MarshalAs(UnmanagedType.BStr), In] string fileName, [MarshalAs(UnmanagedType.BStr), In] string errorMsg, [In] int errorNum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        void onConnectSucceeded();
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void onConnectProgress([In] int nProgress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)]
        void onConnectFailed([In] int hr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)]
        void onDisconnect(int hrResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        void onUpdateUI([In] int dispid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)]
        void onComplete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        void onCancel();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exports, and each signature copies its
    /// event method so a handler can be attached to that event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onCancelEventHandler();

    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onCompleteEventHandler();

    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onConnectFailedEventHandler([In] int hr);

    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onConnectProgressEventHandler([In] int nProgress);

    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onConnectSucceededEventHandler();

    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onDisconnectEventHandler(int hrResult);

    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onJobErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string fileName, [MarshalAs(UnmanagedType.BStr), In] string errorMsg, [In] int errorNum);

    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onUpdateUIEventHandler([In] int dispid);
}
