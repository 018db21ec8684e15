/*
 * Declares a COM dual interface through which managed code drives an unmanaged host object. It
 * reads the host's settings, identifiers, status and encryption state, opens and closes
 * connections (direct, by name, to itself or through a gateway), switches notification streams,
 * records locally and pauses or resumes screen capture. No member has a managed body: every call
 * goes through COM interop, which marshals BSTR strings and interface pointers. Late-bound callers
 * find members by DispId. Early-bound calls use vtable slots taken from declaration order, so
 * reordering, inserting or removing members changes which native method runs.
 */
namespace OblaTor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using PRXCMNLib;

    /// <summary>
    /// The Guid must equal the native interface ID, or the cast from the COM object fails. FDual
    /// exposes members both through IDispatch and the vtable, and FNonExtensible means no members
    /// are added at run time.
    /// </summary>
    [ComImport, Guid("D1290C8A-156A-11D4-8356-00105A6BC646"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IProxyHA7 : IProxyHA6
    {
        [DispId(1)]
        IProxyHostSettings settings { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        string controlID { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string workstationID { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        IProxyVersion Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        IProxyStation currentStation { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(7)]
        IProxyCustomization customization { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
        [DispId(10)]
        IProxyHostStatus status { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        IProxyComponents configuration { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)]
        int accessControlPanelLocal { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; }
        /// <summary>
        /// The enum crosses as its underlying integer, so ConnectState values must match the native
        /// numbering.
        /// </summary>
        [DispId(14)]
        ConnectState connectStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }
        [DispId(15)]
        int displayMessages { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] set; }
        /// <summary>
        /// DispId 17 is declared before DispId 16 below. Keep this order, because vtable slots
        /// follow declaration order, not DispId order.
        /// </summary>
        [DispId(17)]
        int deadConnectionTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] set; }
        [DispId(16)]
        int encryptConnections { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] set; }
        [DispId(18)]
        int isEncrypted { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void connectToHost([In, MarshalAs(UnmanagedType.Interface)] IProxyStation pHost);
        /// <summary>
        /// DispIds count up from 100 here: 0x65 is 101, 0x66 is 102, and so on to 0x6a, which is
        /// 106.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void connectToSelf([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        void terminateConnection();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        void enableSettingsChangeNotifications([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        void visualEffectsComplete();
        /// <summary>
        /// DispId 0x6f is 111, a jump from 0x6a (106). Callers that bind by DispId must use these
        /// exact values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        void beginLocalRecording([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] double dSeconds);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
        void endLocalRecording();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a)]
        void connectToHostViaGatewayEx([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        void connectToHostEx([In, MarshalAs(UnmanagedType.Interface)] IProxyStation pHost, [In, MarshalAs(UnmanagedType.Interface)] IProxyCertError pCertError);
        /// <summary>
        /// DispId 0x13 is 19, following isEncrypted at 18, though it is declared after the methods
        /// up to 0x7b.
        /// </summary>
        [DispId(0x13)]
        IProxyEncryptionState encryptionState { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(20)]
        IProxyCertError certError { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x15)]
        ProxyDisplayMessages displayMessagesEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] set; }
        [DispId(0x16)]
        string appname { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7c)]
        void resendHostStatusToGateways();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProxyHAGatewayCtrlConnections getActiveGatewayCtrlConnections();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e)]
        void enableChangeNotifications([In] HostNotification eVal, [In] int eFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f)]
        void enableStatusChangeNotifications([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x80)]
        void testGatewayConnection([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81)]
        void enableHostStatusReportProgressNotifications([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getWMIServices([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x86)]
        void pauseScreenCapture([In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] int lTextAttributes, [In] int lWhitespaceAttributes, [In, MarshalAs(UnmanagedType.BStr)] string bstrReserved);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87)]
        void resumeScreenCapture();
        [DispId(0x17)]
        IProxyHostSettings settingsForTerminalServices { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x88)]
        void connectToSelfInstance([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
    }
}
