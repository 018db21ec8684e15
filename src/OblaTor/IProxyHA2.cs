/*
 * Extends the proxy-host COM contract under a second GUID. It adds read-only state (settings,
 * identifiers, version, current station, status, connection state, encryption and authentication
 * details) and writable customization, timeout, message and application-name properties, plus
 * connectToLoadSimulatorSettings. A ComImport interface does not take its base's vtable slots, so
 * every IProxyHA method is declared again here, interleaved with the properties, and this
 * declaration order alone defines the native layout. Calls through an IProxyHA2 reference use
 * these slots, while a cast to IProxyHA queries that GUID and uses its layout.
 */
namespace OblaTor
{
    using PRXCMNLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This follows the same dual-interface rule as the base: IDispatch slots come first, then
    /// members in exactly this order. Each property accessor takes a slot of its own.
    /// </summary>
    [TypeLibType((short) 0x10d0), Guid("F6323589-2910-11E2-A0AC-005056C00008"), ComImport]
    public interface IProxyHA2 : IProxyHA
    {
        /// <summary>
        /// Property DispIds run from 1 to 0x18 (24), apart from the method range that starts at
        /// 100, so a late-bound caller never confuses a property with a method. Read-only
        /// properties expose only a get slot.
        /// </summary>
        [DispId(1)]
        IProxyHostSettings settings
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The marshaller copies a returned BSTR into a new .NET string and frees the native
        /// buffer. A null BSTR comes back as null.
        /// </summary>
        [DispId(2)]
        string controlID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3)]
        string workstationID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(4)]
        IProxyVersion Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(6)]
        IProxyStation currentStation
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The getter is declared before the setter, so get takes the earlier of the two slots;
        /// swapping the accessors would exchange the native functions. An assigned object is handed
        /// to native code as an interface pointer.
        /// </summary>
        [DispId(7)]
        IProxyCustomization customization
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(10)]
        IProxyHostStatus status
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ConnectState crosses as its underlying integer, so a value outside the enum's named
        /// members still arrives and needs a default case in any switch over it.
        /// </summary>
        [DispId(14)]
        ConnectState connectStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
            get;
        }

        /// <summary>
        /// This property is read and written as a raw 32-bit int. Nothing here limits its range or
        /// unit, so zero or negative values go straight to the native setter, and any failure it
        /// reports surfaces as a COMException.
        /// </summary>
        [DispId(0x11)]
        int deadConnectionTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
            [param: In]
            set;
        }

        /// <summary>
        /// This value is an int, not a bool, so test it against zero rather than against any
        /// particular true value.
        /// </summary>
        [DispId(0x12)]
        int isEncrypted
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
            get;
        }

        /// <summary>
        /// From here the IProxyHA methods are restated with the same DispIds. Their PRXCMNLib types
        /// arrive through the using directive and match the fully qualified ones in the base file.
        /// These declarations hide the inherited ones, so calls on an IProxyHA2 reference bind to
        /// this interface's slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        void connectToHost([In, MarshalAs(UnmanagedType.Interface)] IProxyStation pHost, [In, MarshalAs(UnmanagedType.Interface)] IProxyCertError pCertError);
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        void connectToSelf([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToSelfInstance([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        void connectToSelfInProc([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        void disconnect();
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void terminateConnection();
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void beginLocalRecording([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] double dSeconds, [In, MarshalAs(UnmanagedType.BStr)] string bstrExtensionTag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        void endLocalRecording();
        [DispId(0x6e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void pauseScreenCapture([In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] int lTextAttributes, [In] int lWhitespaceAttributes, [In, MarshalAs(UnmanagedType.BStr)] string bstrReserved);
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void resumeScreenCapture();
        /// <summary>
        /// Properties 0x13 to 0x16 sit between resumeScreenCapture and resendHostStatusToGateways,
        /// so their accessors fill slots inside the method block. Keeping them in this position
        /// keeps every later method aligned with the native vtable.
        /// </summary>
        [DispId(0x13)]
        IProxyEncryptionState encryptionState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(20)]
        IProxyCertError certError
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This is a get/set pair of plain ints with getter then setter slots. Any nonzero value is
        /// passed through unchanged.
        /// </summary>
        [DispId(0x15)]
        int displayMessages
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
            [param: In]
            set;
        }

        /// <summary>
        /// The setter sends an [In] BSTR that the runtime frees right after the call, so the native
        /// side has to copy the string to keep it.
        /// </summary>
        [DispId(0x16)]
        string appname
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void resendHostStatusToGateways();
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void testGatewayConnection([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier);
        /// <summary>
        /// This method follows the same enum and int marshalling as in the base interface; bEnable
        /// is numeric, not a .NET bool.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void enableChangeNotifications([In] HostNotification eVal, [In] int eFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] int bEnable);
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getWMIServices([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
        /// <summary>
        /// It uses the same IProxyHostSettings type as settings but has its own DispId (0x17) and
        /// slot, between getWMIServices and getHostDiagnostics, so one cannot stand in for the
        /// other.
        /// </summary>
        [DispId(0x17)]
        IProxyHostSettings settingsForTerminalServices
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyDiagnostics getHostDiagnostics();
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyActiveHostConnections getActiveHostConnections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyHAGatewayCtrlConnections getActiveGatewayCtrlConnections();
        /// <summary>
        /// The handle crosses as a 32-bit int with no conversion. ResetImpersonation keeps the next
        /// slot, with DispId 120 equal to 0x78.
        /// </summary>
        [DispId(0x77), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetImpersonationToken([In] int tokenHandle);
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetImpersonation();
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyManagementClass GetProxyManagementClass([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyManagementObjectSearcher GetProxyManagementObjectSearcher([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        void beginSysInfoReport();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyHAHostReports getHostReports([In] HostReportType eType);
        [DispId(0x7d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void installHostUpgrade([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// This read-only property is placed after installHostUpgrade, so its get slot follows
        /// every restated method.
        /// </summary>
        [DispId(0x18)]
        IProxyServerAuthInfo serverAuthInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 130 lies outside the 100 to 0x7d run of restated methods. Because this is the
        /// last declared member, its slot is last, and a member added after it leaves all existing
        /// slots in place.
        /// </summary>
        [DispId(130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void connectToLoadSimulatorSettings([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
    }
}
