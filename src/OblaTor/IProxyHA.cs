/*
 * Declares a COM interface that the runtime binds to an existing native object with this GUID, so
 * .NET code can drive a proxy host: connect by station object, by name, through a gateway or to
 * itself, disconnect, record locally, pause and resume screen capture, set impersonation, and
 * fetch diagnostics, reports and management objects. No member has a managed body, and the CLR
 * marshals every call to the native implementation. A failing HRESULT from the native side
 * surfaces as a COMException. Casting a runtime-callable wrapper to this interface issues a
 * QueryInterface for this GUID.
 */
namespace OblaTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this as a dual interface. The vtable
    /// therefore holds the IDispatch slots followed by the members in declaration order, and
    /// reordering, inserting or removing a member shifts every later slot onto the wrong native
    /// method. The TypeLibType flags mark it hidden, dual, non-extensible and dispatchable.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("F632334B-2910-11E2-A0AC-005056C00008")]
    public interface IProxyHA
    {
        /// <summary>
        /// DispIds run from 100 up to 0x7d (125) in declaration order and serve late-bound
        /// IDispatch callers. Early-bound calls use the slot given by position, not this number.
        /// Both arguments cross as COM interface pointers, either native objects or managed objects
        /// the marshaller wraps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        void connectToHost([In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        /// <summary>
        /// Each string is marshalled as a BSTR that the runtime allocates before the call and frees
        /// after it, because [In] leaves ownership with the caller. A null string reaches the
        /// native side as a null BSTR.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        /// <summary>
        /// The native side sees five positional arguments. Swapping two of the string parameters
        /// here still compiles but hands each value to the wrong native parameter.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        /// <summary>
        /// The three connectToSelf variants share one signature and differ only in slot and DispId
        /// (0x67 to 0x69), so changing their order would silently call a different native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        void connectToSelf([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)]
        void connectToSelfInstance([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        void connectToSelfInProc([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        /// <summary>
        /// Takes no arguments, but a failing native result is still raised as a COMException, so
        /// teardown code calling it should expect one.
        /// </summary>
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void disconnect();
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void terminateConnection();
        /// <summary>
        /// dSeconds crosses by value as an 8-byte double; the file name and tag follow the same
        /// BSTR handling as connectToHostByName.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void beginLocalRecording([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] double dSeconds, [In, MarshalAs(UnmanagedType.BStr)] string bstrExtensionTag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        void endLocalRecording();
        /// <summary>
        /// The three int arguments pass as raw 32-bit values with no conversion, so the caller must
        /// compose flag and attribute bits exactly as the native side reads them. bstrReserved is
        /// still marshalled and may be null.
        /// </summary>
        [DispId(0x6e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void pauseScreenCapture([In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] int lTextAttributes, [In] int lWhitespaceAttributes, [In, MarshalAs(UnmanagedType.BStr)] string bstrReserved);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)]
        void resumeScreenCapture();
        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void resendHostStatusToGateways();
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void testGatewayConnection([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier);
        /// <summary>
        /// eVal crosses as the underlying integer of HostNotification. bEnable is a plain int, so
        /// it takes a numeric value rather than a .NET bool and no true/false conversion happens.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void enableChangeNotifications([In] HostNotification eVal, [In] int eFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] int bEnable);
        /// <summary>
        /// The result comes back as a raw IUnknown held in an object. Casting it to the needed
        /// interface performs a QueryInterface, which throws InvalidCastException if the object
        /// lacks that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getWMIServices([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
        /// <summary>
        /// This and the next two getters return interface pointers that the runtime wraps in RCWs.
        /// The native reference lives until the wrapper is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PRXCMNLib.IProxyDiagnostics getHostDiagnostics();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PRXCMNLib.IProxyActiveHostConnections getActiveHostConnections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyHAGatewayCtrlConnections getActiveGatewayCtrlConnections();
        /// <summary>
        /// DispId 120 on ResetImpersonation equals 0x78, so it continues the hexadecimal run after
        /// this method's 0x77.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77)]
        void SetImpersonationToken([In] int tokenHandle);
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetImpersonation();
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PRXCMNLib.IProxyManagementClass GetProxyManagementClass([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PRXCMNLib.IProxyManagementObjectSearcher GetProxyManagementObjectSearcher([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        void beginSysInfoReport();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyHAHostReports getHostReports([In] HostReportType eType);
        [DispId(0x7d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void installHostUpgrade([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    }
}
