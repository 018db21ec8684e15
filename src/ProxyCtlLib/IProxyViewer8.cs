/*
 * Declares the COM interface through which managed code drives an unmanaged viewer control. It
 * covers connecting to hosts (directly, by name, through a gateway or to a VNC server) and playing
 * recorded sessions from keys, files or URLs. It also covers pausing, seeking and fast-forwarding
 * playback, copying text or graphics, sending keys, and taking or releasing input control. No
 * managed code runs here: the runtime forwards each member to the native object, either through
 * its vtable or, for late-bound callers, through IDispatch using the listed DispIds. Strings cross
 * as BSTRs and interface arguments as COM interface pointers, and the Ex connect variants add an
 * IProxyCertError argument to the plain ones.
 */
namespace ProxyCtlLib
{
    using PRXCMNLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime supplies every member body, and a cast from the runtime-callable
    /// wrapper performs QueryInterface with this Guid, so the Guid must equal the native
    /// interface's IID or the cast fails.
    /// </summary>
    [ComImport, Guid("D1290CC9-156A-11D4-8356-00105A6BC646"), TypeLibType((short)0x10c0)]
    public interface IProxyViewer8 : IProxyViewer7
    {
        /// <summary>
        /// For early-bound calls the declaration order of members, not their DispIds, fixes the
        /// vtable slot each one calls through, so inserting, removing or reordering members here
        /// shifts every later call onto the wrong native slot.
        /// </summary>
        [DispId(1)]
        DisplayMode currentDisplayMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// Returned as a raw 32-bit integer; no conversion to bool is applied on the way out.
        /// </summary>
        [DispId(2)]
        int canCopyText { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(3)]
        int canCopyGraphics { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        IProxyStation currentStation { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The setter passes the caller's object across as a COM interface pointer, so the native
        /// control receives the interface rather than a copy of the settings.
        /// </summary>
        [DispId(5)]
        IProxySettings settings { [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }
        [DispId(6)]
        double sessionLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [DispId(7)]
        double sessionPosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
        /// <summary>
        /// In this interface properties carry DispIds below 100 (plus two negative ones), while
        /// methods start at 100 and rise from there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void connectToHost([MarshalAs(UnmanagedType.Interface), In] IProxyStation pHost);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void connectToHostByName([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void rebootHost();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void checkpointHost();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        void disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        void enterMarkMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        void exitMarkMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
        void copyText([In] int x1, [In] int y1, [In] int x2, [In] int y2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)]
        void copyGraphics([In] int x1, [In] int y1, [In] int x2, [In] int y2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
        void getExtents(out int x1, out int y1, out int x2, out int y2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        void connectToHostViaGateway([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrGatewayStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrHostKey, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
        void connectToRecordedSession([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrGatewayStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrSessionKey, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)]
        void pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)]
        void resume();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)]
        void fastForward([In] double dFactor);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)]
        void seek([In] double dPosition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        void synchronize([In] double dTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
        void playRecordedSessionFile([MarshalAs(UnmanagedType.BStr), In] string bstrSessionFile, [MarshalAs(UnmanagedType.BStr), In] string bstrIndexFile);
        /// <summary>
        /// Declared before hasInputControl although its DispId is 8 and workstationID's is 10; the
        /// DispId numbers and the vtable order are independent, so neither may be changed to match
        /// the other.
        /// </summary>
        [DispId(8)]
        string controlID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(8)] get; }
        [DispId(10)]
        string workstationID { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        int hasInputControl { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a)]
        void takeInputControl([In] int bUnconditional);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        void releaseInputControl();
        /// <summary>
        /// Negative DispIds are reserved by OLE Automation for standard properties; this one and
        /// Caption's use those reserved ids instead of the interface's own numbering.
        /// </summary>
        [DispId(-515)]
        int Hwnd { [MethodImpl(MethodImplOptions.InternalCall), DispId(-515)] get; }
        /// <summary>
        /// Marshaled as IDispatch and typed object, so callers can reach its members only through
        /// late binding or by casting to a known interface.
        /// </summary>
        [DispId(11)]
        object Palette { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(12)]
        IProxyVersion Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(13)]
        IProxyCustomization customization { [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7c)]
        void sendKey([In] byte bVk, [In] int dwFlags);
        [DispId(-518)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(-518)] get; }
        [DispId(14)]
        int isEncrypted { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d)]
        void getClipboard();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e)]
        void putClipboard();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f)]
        void connectToRecordedSessionFile([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrGatewayStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrFilename, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x80)]
        void scrollToPoint([In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81)]
        void connectToHostEx([MarshalAs(UnmanagedType.Interface), In] IProxyStation pHost, [MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x82)]
        void connectToHostViaGatewayEx([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrGatewayStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrHostKey, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials, [MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x83)]
        void connectToRecordedSessionEx([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrGatewayStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrSessionKey, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials, [MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x84)]
        void connectToRecordedSessionFileEx([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrGatewayStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrFilename, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials, [MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        [DispId(15)]
        PRXCMNLib.IProxyEncryptionState encryptionState { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x10)]
        PRXCMNLib.IProxyCertError certError { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x85)]
        void copyGraphicsEx([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] CopyGraphicsExFlags lFlags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87)]
        void playRecordedSessionURL([MarshalAs(UnmanagedType.BStr), In] string bstrSessionURL, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials, [MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x88)]
        void connectToVNCServer([MarshalAs(UnmanagedType.BStr), In] string bstrProtocolAndPort, [MarshalAs(UnmanagedType.BStr), In] string bstrStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials, [MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        [DispId(0x11)]
        int canAutoShareClipboard { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] get; }
        [DispId(0x12)]
        int hostExtentsWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; }
        [DispId(0x13)]
        int hostExtentsHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; }
    }
}
