/*
 * Declares the COM interop bindings for a viewer control and its message hook, along with the
 * enums used with their members. Both interfaces are ComImport, so the runtime forwards each
 * InternalCall member to the native object, and no managed code runs here. IProxyViewer can be
 * called by vtable slot in declaration order or by late binding through its DispId values.
 * IProxyCustomControl has only slot order. Without PreserveSig, each call treats the native
 * HRESULT as status: a failure throws COMException, and any non-void result is the retval.
 */
namespace ProxyCtlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type of the lFlags argument of copyGraphics and copyToClipboard; only the value 1 is named,
    /// so any other value needs an explicit cast to this enum.
    /// </summary>
    public enum CopyGraphicsFlags
    {
        copygraphicsShowCursor = 1
    }

    /// <summary>
    /// Type of the read-only currentDisplayMode property; the numbers must match what the native
    /// control reports, so renumbering these members would misread the mode.
    /// </summary>
    public enum DisplayMode
    {
        displayNothing = 0,
        displayText = 1,
        displayGraphics = 2
    }

    /// <summary>
    /// Names IDs for queryHostPlatformCaps; that method takes a plain int, so callers cast, for
    /// example (int)HostPlatformCaps.HOSTPLATFORMCAPS_ISMAC gives 2.
    /// </summary>
    public enum HostPlatformCaps
    {
        HOSTPLATFORMCAPS_PLATFORMID = 0,
        HOSTPLATFORMCAPS_ISWINDOWS = 1,
        HOSTPLATFORMCAPS_ISMAC = 2
    }

    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown and TypeLibType 0x10 is the hidden flag, so this
    /// interface has no IDispatch path; the Guid must match the native interface ID or casting the
    /// COM object to it fails.
    /// </summary>
    [TypeLibType((short) 0x10), Guid("F632333F-2910-11E2-A0AC-005056C00008"), ComImport, InterfaceType((short) 1)]
    public interface IProxyCustomControl
    {
        /// <summary>
        /// Occupies the first vtable slot after the IUnknown methods; the tagMSG travels by
        /// reference and the int result is the native retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PreTranslateMessage([In] ref tagMSG lpmsg);
        /// <summary>
        /// Must stay declared after PreTranslateMessage because slot order, not the name, decides
        /// which native function is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostTranslateMessageHint([In] ref tagMSG lpmsg);
    }

    /// <summary>
    /// TypeLibType 0x10d0 combines the hidden, dual, nonextensible and dispatchable flags; with no
    /// InterfaceType attribute the interface is dual, so both the member order and each DispId must
    /// stay as declared.
    /// </summary>
    [ComImport, Guid("F632333A-2910-11E2-A0AC-005056C00008"), TypeLibType((short) 0x10d0)]
    public interface IProxyViewer
    {
        /// <summary>
        /// Reports one of the DisplayMode values as held by the native control.
        /// </summary>
        [DispId(1)]
        DisplayMode currentDisplayMode { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int canCopyText { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        int canCopyGraphics { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Comes back as a COM interface pointer of the same IProxyStation type that connectToHost
        /// takes as pHost.
        /// </summary>
        [DispId(4)]
        PRXCMNLib.IProxyStation currentStation { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// One of only two settable properties here, the other being customization; the setter
        /// hands the native side an interface pointer.
        /// </summary>
        [DispId(5)]
        ProxySettings settings { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(6)]
        double sessionLength { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(7)]
        double sessionPosition { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Opens the method DispId range at 100; this overload takes the target as an IProxyStation
        /// object, while the next ones take BStr protocol and specifier strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void connectToHost([In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
        void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        void connectToRecordedSession([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrSessionKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
        void connectToRecordedSessionFile([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        /// <summary>
        /// Takes the session and index file paths as BStr and, unlike the connect methods beside
        /// it, has no IProxyCertError argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        void playRecordedSessionFile([In, MarshalAs(UnmanagedType.BStr)] string bstrSessionFile, [In, MarshalAs(UnmanagedType.BStr)] string bstrIndexFile);
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)]
        void playRecordedSessionURL([In, MarshalAs(UnmanagedType.BStr)] string bstrSessionURL, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
        void connectToVNCServer([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocolAndPort, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)]
        void checkpointHost();
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        void disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        void enterMarkMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
        void exitMarkMode();
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)]
        void copyText([In] int x1, [In] int y1, [In] int x2, [In] int y2);
        /// <summary>
        /// The rectangle is given as two corner points x1, y1 and x2, y2, the same order getExtents
        /// returns, plus a CopyGraphicsFlags value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)]
        void copyGraphics([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] CopyGraphicsFlags lFlags);
        /// <summary>
        /// Returns its four coordinates through out parameters in the x1, y1, x2, y2 order that
        /// copyText and copyGraphics accept.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall)]
        void getExtents(out int x1, out int y1, out int x2, out int y2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)]
        void pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)]
        void resume();
        [DispId(0x76), MethodImpl(MethodImplOptions.InternalCall)]
        void fastForward([In] double dFactor);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x77)]
        void seek([In] double dPosition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        void synchronize([In] double dTime);
        [DispId(8)]
        string controlID { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(10)]
        string workstationID { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        int hasInputControl { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall)]
        void takeInputControl([In] int bUnconditional);
        [DispId(0x7b), MethodImpl(MethodImplOptions.InternalCall)]
        void releaseInputControl();
        /// <summary>
        /// DispId -515 is the standard DISPID_HWND, so late-bound containers find this property by
        /// that ID; the handle is typed as a 32-bit int.
        /// </summary>
        [DispId(-515)]
        int Hwnd { [DispId(-515), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Marshalled as IDispatch and surfaced as object, so callers reach its members through
        /// late binding or a cast.
        /// </summary>
        [DispId(11)]
        object Palette { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(12)]
        PRXCMNLib.IProxyVersion Version { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(13)]
        PRXCMNLib.IProxyCustomization customization { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7c)]
        void sendKey([In] byte bVk, [In] int dwFlags);
        /// <summary>
        /// DispId -518 is the standard DISPID_CAPTION, the ID containers use for a control's
        /// caption.
        /// </summary>
        [DispId(-518)]
        string Caption { [DispId(-518), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(14)]
        int isEncrypted { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x11)]
        int canAutoShareClipboard { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d)]
        void getClipboard();
        [DispId(0x7e), MethodImpl(MethodImplOptions.InternalCall)]
        void putClipboard();
        [DispId(15)]
        PRXCMNLib.IProxyEncryptionState encryptionState { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x10)]
        PRXCMNLib.IProxyCertError certError { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x12)]
        int hostExtentsWidth { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x13)]
        int hostExtentsHeight { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall)]
        void scrollToPoint([In] int x, [In] int y);
        [DispId(20)]
        int canCopyToClipboard { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; }
        [DispId(0x89), MethodImpl(MethodImplOptions.InternalCall)]
        void copyToClipboard([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] CopyGraphicsFlags lFlags);
        /// <summary>
        /// Marshalled as a SAFEARRAY of tagRECT records; the runtime hands back a System.Array
        /// whose elements callers cast to tagRECT.
        /// </summary>
        [DispId(0x15)]
        Array hostMonitors { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(tagRECT))] get; }
        [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall)]
        void setView([In] tagPOINT origin, [In] tagSIZE size);
        /// <summary>
        /// The ID goes in as a plain int; the HostPlatformCaps members 0 to 2 are the named IDs,
        /// and the int result is the native retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8b)]
        int queryHostPlatformCaps([In] int nID);
        /// <summary>
        /// Last member and so the last vtable slot; a new member must be appended after it so the
        /// slots of all earlier members stay in place.
        /// </summary>
        [DispId(0x16)]
        PRXCMNLib.IProxyServerAuthInfo serverAuthInfo { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
