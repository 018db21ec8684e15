/*
 * Declares managed bindings that let .NET code drive a COM object: connecting to hosts directly,
 * by name, through a gateway or to itself, recording locally, pausing screen capture and reading
 * connection, encryption and certificate state. The runtime implements every member of the two
 * imported interfaces by forwarding the call through COM, so no managed code runs behind them, and
 * a failing HRESULT surfaces as an exception. IProxyHA9 hands out settings, status and collection
 * objects, and IProxyHAGatewayCtrlConnection2 exposes read-only details of one connection plus a
 * disconnect call. The flags enum types displayMessagesEx, and the delegate fixes the shape of
 * transport error handlers.
 */
namespace OblaTor
{
        /// <summary>
        /// ComVisible(false) keeps the delegate out of what COM clients see; handlers receive an
        /// int identifier and a message that arrives as a BSTR and is marshalled into a managed
        /// string.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public delegate void _ProxyHAEvents_onTransportErrorEventHandler([global::System.Runtime.InteropServices.InAttribute()] int nID, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strMessage);

        /// <summary>
        /// Every value between the first and the last is a distinct power of two, so values combine
        /// with bitwise OR; for example displayConnectMessages | displayHostMessages gives 1 + 4 =
        /// 5, and (value &amp; displayCertErrorMessages) != 0 tests for one category.
        /// </summary>
        public enum ProxyDisplayMessages
        {
            /// <summary>
            /// Zero selects no category, so a bitwise AND test can never detect it; compare for
            /// equality instead.
            /// </summary>
            displayNoMessages = 0,
            displayConnectMessages = 1,
            displayCertErrorMessages = 2,
            displayHostMessages = 4,
            displayConnectFailedMessages = 8,
            displayCredentialsPrompt = 16, // 0x00000010
            displayDisconnectMessages = 32, // 0x00000020
            /// <summary>
            /// 63 is 1 + 2 + 4 + 8 + 16 + 32, the union of the six single categories; it stays the
            /// full set only while no further bit is defined.
            /// </summary>
            displayAllMessages = 63, // 0x0000003F
        }
}
namespace OblaTor
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport routes calls to the COM object rather than to a managed class; 4288 is 0x1000 |
    /// 0x80 | 0x40, the FDispatchable, FNonExtensible and FDual type library flags, so callers can
    /// bind through the vtable or late-bound through IDispatch with the DispIds below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)4288)]
    [global::System.Runtime.InteropServices.Guid("D1290CB5-156A-11D4-8356-00105A6BC646")]
    public interface IProxyHA9 : OblaTor.IProxyHA8
    {
        /// <summary>
        /// Vtable slots follow the order in which members are declared here, not their DispId
        /// values, so reordering or inserting members makes calls land on the wrong native method;
        /// DispId 17 sits before 16 and must stay that way.
        /// </summary>
        [DispId(1)]
        PRXCMNLib.IProxyHostSettings settings { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
        [DispId(2)]
        string controlID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
        [DispId(3)]
        string workstationID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }
        [DispId(4)]
        PRXCMNLib.IProxyVersion Version { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }
        [DispId(6)]
        PRXCMNLib.IProxyStation currentStation { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; }
        /// <summary>
        /// This is the only interface-typed property here with a setter; the assigned object is
        /// handed to the native side as an interface pointer.
        /// </summary>
        [DispId(7)]
        PRXCMNLib.IProxyCustomization customization { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] [DispId(7)] set; }
        [DispId(10)]
        PRXCMNLib.IProxyHostStatus status { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)] get; }
        [DispId(11)]
        PRXCMNLib.IProxyComponents configuration { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(11)] get; }
        /// <summary>
        /// No bool marshalling is applied, so the raw 32-bit value comes back unchanged and callers
        /// compare it against zero themselves.
        /// </summary>
        [DispId(12)]
        int accessControlPanelLocal { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] get; }
        [DispId(14)]
        OblaTor.ConnectState connectStatus { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] get; }
        /// <summary>
        /// Being a plain int, this property accepts any value; displayMessagesEx under DispId 21
        /// carries the ProxyDisplayMessages typing instead.
        /// </summary>
        [DispId(15)]
        int displayMessages { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(15)] set; }
        [DispId(17)]
        int deadConnectionTimeout { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(17)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(17)] set; }
        [DispId(16)]
        int encryptConnections { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(16)] set; }
        [DispId(18)]
        int isEncrypted { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(18)] get; }
        /// <summary>
        /// With no PreserveSig, a failing HRESULT from the native call is thrown as an exception,
        /// so failures reported that way reach the caller as exceptions rather than return codes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void connectToHost([In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost);
        /// <summary>
        /// All three arguments are marshalled as BSTRs, and a null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        void connectToSelf([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        void disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        void terminateConnection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        void enableSettingsChangeNotifications([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        void visualEffectsComplete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void beginLocalRecording([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] double dSeconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        void endLocalRecording();
        /// <summary>
        /// Takes the same four strings as connectToHostViaGateway plus an IProxyCertError interface
        /// pointer, and is reached through its own DispId 122.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        void connectToHostViaGatewayEx([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        void connectToHostEx([In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        [DispId(19)]
        PRXCMNLib.IProxyEncryptionState encryptionState { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(19)] get; }
        [DispId(20)]
        PRXCMNLib.IProxyCertError certError { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(20)] get; }
        /// <summary>
        /// The marshaller sends the enum as its underlying int, so flag combinations such as 5 or
        /// 63 pass through unchanged.
        /// </summary>
        [DispId(21)]
        OblaTor.ProxyDisplayMessages displayMessagesEx { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(21)] set; }
        [DispId(22)]
        string appname { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(22)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(22)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        void resendHostStatusToGateways();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper that holds a COM
        /// reference until it is released or collected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(125)]
        OblaTor.IProxyHAGatewayCtrlConnections getActiveGatewayCtrlConnections();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(126)]
        void enableChangeNotifications([In] OblaTor.HostNotification eVal, [In] int eFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(127)]
        void enableStatusChangeNotifications([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(128)]
        void testGatewayConnection([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        void enableHostStatusReportProgressNotifications([In] int bEnable);
        /// <summary>
        /// Marshalled as IUnknown, so the result arrives as a plain object; casting it to a
        /// concrete COM interface triggers QueryInterface, which throws when the interface is not
        /// supported.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(133)]
        object getWMIServices([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
        /// <summary>
        /// The five arguments go out in this fixed order; the flag and attribute values are raw
        /// 32-bit integers, and bstrReserved is still marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(134)]
        void pauseScreenCapture([In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] int lTextAttributes, [In] int lWhitespaceAttributes, [In, MarshalAs(UnmanagedType.BStr)] string bstrReserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(135)]
        void resumeScreenCapture();
        [DispId(23)]
        PRXCMNLib.IProxyHostSettings settingsForTerminalServices { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(23)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(136)]
        void connectToSelfInstance([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        PRXCMNLib.IProxyDiagnostics7 getHostDiagnostics();
        /// <summary>
        /// Adds bstrExtensionTag to the beginLocalRecording arguments and uses DispId 138 instead
        /// of 120, so the two calls stay distinct for late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void beginLocalRecordingEx([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] double dSeconds, [In, MarshalAs(UnmanagedType.BStr)] string bstrExtensionTag);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        PRXCMNLib.IProxyActiveHostConnections getActiveHostConnections();
    }

    /// <summary>
    /// DefaultMember names key, which also carries DispId 0, the IDispatch default value member, so
    /// a late-bound read of the object without a member name yields key.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("D1290CAB-156A-11D4-8356-00105A6BC646")]
    [global::System.Runtime.InteropServices.TypeLibType((short)4288)]
    [global::System.Reflection.DefaultMember("key")]
    public interface IProxyHAGatewayCtrlConnection2 : OblaTor.IProxyHAGatewayCtrlConnection
    {
        [DispId(0)]
        string key { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] get; }
        /// <summary>
        /// Struct marshalling on an object return means a VARIANT, so the managed value's runtime
        /// type depends on what the native side stores, for example a DateTime for a date variant.
        /// </summary>
        [DispId(2)]
        object startTime { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
        [DispId(3)]
        string workstationID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }
        [DispId(4)]
        string protocol { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }
        [DispId(5)]
        string address { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; }
        [DispId(6)]
        string appname { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; }
        [DispId(7)]
        string authenticated { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] get; }
        /// <summary>
        /// Like the other int-typed properties in this interface, the value is returned as a raw
        /// 32-bit integer with no bool conversion.
        /// </summary>
        [DispId(8)]
        int isEncrypted { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] get; }
        [DispId(9)]
        string encryptionDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(9)] get; }
        [DispId(10)]
        int isControlConnection { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)] get; }
        [DispId(11)]
        int isInbound { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(11)] get; }
        /// <summary>
        /// It is the only method in this interface, and DispId 100 keeps it apart from the property
        /// range 0 to 14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void disconnectConnection();
        /// <summary>
        /// Declared after the method, and because vtable order follows declaration order it has to
        /// stay in this position.
        /// </summary>
        [DispId(12)]
        int isGatewayStatusReport { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] get; }
        [DispId(13)]
        string displayName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] get; }
        [DispId(14)]
        string authPackageName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] get; }
    }
}
