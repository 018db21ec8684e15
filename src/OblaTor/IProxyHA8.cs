/*
 * Declares the managed view of a dual COM interface, so .NET code can drive a proxy host object.
 * Through it callers read the host's settings, status, station and encryption state, and open or
 * close connections: to a host object, by name, to itself, or through a gateway. It also covers
 * local recording and pausing screen capture. Every member is implemented by the runtime, which
 * forwards each call through the COM object's vtable or, for late-bound callers, through IDispatch
 * using the DispId. Strings cross as BSTRs and object references as COM interface pointers. The
 * interface holds no state of its own; any state lives in the COM object behind it.
 */
namespace OblaTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID the runtime passes to QueryInterface when a COM object is cast to this
    /// interface. It must match the server's IID exactly, or the cast fails with
    /// InvalidCastException. FDual marks the interface as callable both through its vtable and
    /// through IDispatch, which is why every member also carries a DispId.
    /// </summary>
    [Guid("D1290C9A-156A-11D4-8356-00105A6BC646")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IProxyHA8 :IProxyHA7
    {
        /// <summary>
        /// The runtime builds this interface's vtable only from members declared here, not from
        /// IProxyHA7, in declaration order after the IUnknown and IDispatch slots. Inserting,
        /// removing or reordering any member below shifts every later slot and makes early-bound
        /// calls reach the wrong native method.
        /// </summary>
        [DispId(1)]
        PRXCMNLib.IProxyHostSettings settings { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2)]
        string controlID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(3)]
        string workstationID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        PRXCMNLib.IProxyVersion Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        PRXCMNLib.IProxyStation currentStation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// A read-write property takes two slots, getter then setter as declared. The setter hands
        /// the caller's object to the host as a COM interface pointer.
        /// </summary>
        [DispId(7)]
        PRXCMNLib.IProxyCustomization customization { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(10)]
        PRXCMNLib.IProxyHostStatus status { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(11)]
        PRXCMNLib.IProxyComponents configuration { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(12)]
        int accessControlPanelLocal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; }

        /// <summary>
        /// The value comes back as the ConnectState enum's underlying integer with no check, so a
        /// number the enum does not name still arrives unchanged.
        /// </summary>
        [DispId(14)]
        OblaTor.ConnectState connectStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] get; }

        [DispId(15)]
        int displayMessages { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] [param: In] set; }

        /// <summary>
        /// DispId 17 is declared before 16 because slot order follows declaration, not DispId.
        /// Sorting these members by DispId would break early-bound calls while leaving late-bound
        /// ones working.
        /// </summary>
        [DispId(17)]
        int deadConnectionTimeout { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)] [param: In] set; }

        [DispId(16)]
        int encryptConnections { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] [param: In] set; }

        [DispId(18)]
        int isEncrypted { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] get; }

        /// <summary>
        /// Methods return void because the native HRESULT is hidden. With signature preservation
        /// off, any failing HRESULT surfaces as an exception, usually COMException, instead of a
        /// return code, so connection failures must be caught.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHost([In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost);

        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);

        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToSelf([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);

        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void disconnect();

        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void terminateConnection();

        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void enableSettingsChangeNotifications([In] int bEnable);

        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void visualEffectsComplete();

        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);

        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void beginLocalRecording([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] double dSeconds);

        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void endLocalRecording();

        /// <summary>
        /// Takes the same arguments as connectToHostViaGateway plus an IProxyCertError object. It
        /// has its own DispId and slot, so both forms stay callable side by side.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHostViaGatewayEx([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);

        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHostEx([In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// DispIds 19 to 22 are declared after methods numbered above 100, again showing that
        /// layout follows declaration order. A new member therefore belongs after the last one, not
        /// next to its DispId neighbours.
        /// </summary>
        [DispId(19)]
        PRXCMNLib.IProxyEncryptionState encryptionState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(20)]
        PRXCMNLib.IProxyCertError certError { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(21)]
        OblaTor.ProxyDisplayMessages displayMessagesEx { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] [param: In] set; }

        [DispId(22)]
        string appname { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void resendHostStatusToGateways();

        /// <summary>
        /// The returned pointer is wrapped by the runtime in a runtime callable wrapper typed as
        /// this namespace's interface. The caller may release that wrapper with
        /// Marshal.ReleaseComObject when done.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OblaTor.IProxyHAGatewayCtrlConnections getActiveGatewayCtrlConnections();

        /// <summary>
        /// eVal crosses as the underlying integer of the HostNotification enum, while eFlags and
        /// bEnable are plain 32-bit ints passed through unchanged.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void enableChangeNotifications([In] OblaTor.HostNotification eVal, [In] int eFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] int bEnable);

        [DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void enableStatusChangeNotifications([In] int bEnable);

        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void testGatewayConnection([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier);

        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void enableHostStatusReportProgressNotifications([In] int bEnable);

        /// <summary>
        /// The result is marshaled as IUnknown and typed object, so the caller gets an untyped COM
        /// wrapper. It must be cast to whatever interface is needed, and a wrong cast throws
        /// InvalidCastException.
        /// </summary>
        [DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getWMIServices([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);

        /// <summary>
        /// bstrReserved still fills a position in the native signature, so it must stay declared. A
        /// null string passed here marshals as a null BSTR.
        /// </summary>
        [DispId(134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void pauseScreenCapture([In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] int lTextAttributes, [In] int lWhitespaceAttributes, [In, MarshalAs(UnmanagedType.BStr)] string bstrReserved);

        [DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void resumeScreenCapture();

        [DispId(23)]
        PRXCMNLib.IProxyHostSettings settingsForTerminalServices { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(136)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToSelfInstance([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);

        /// <summary>
        /// This is the last declared member, so it occupies the final slot. New members added below
        /// it leave every existing slot where it is.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PRXCMNLib.IProxyDiagnostics7 getHostDiagnostics();
    }
}
