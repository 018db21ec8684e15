/*
 * Declares managed views of a COM viewer control's types so .NET code can create its objects and
 * receive its callbacks. The _ProxyViewerEvents dispatch interface lists the callbacks, each keyed
 * by a DispId that ProxyViewerEventsDispIDs repeats as named constants, and every callback has a
 * delegate near the end with the same parameters. The tag structs and _RemotableHandle give fixed
 * sequential or overlaid layouts with 4-byte packing for message, point, rectangle, size and
 * handle data. ProxyViewerCustomizationClass is a creatable COM object whose two string properties
 * are read and written through BSTR marshaling.
 */
namespace ProxyCtlLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Because the interface is dispatch-only, each member is matched by its DispId rather than by
    /// its position or name, so reordering members is harmless but changing a DispId stops that
    /// callback from reaching its method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("F6323374-2910-11E2-A0AC-005056C00008"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ProxyViewerEvents
    {
        /// <summary>
        /// DispId 100 is 0x64, so the ids run without a break from 0x64 to 0x6f and resume at 0x71
        /// with onNewPalette; each must equal the matching ProxyViewerEventsDispIDs constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void onConnectSucceeded();
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        void onConnectFailed([In] int hr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void onDisconnect([In] int hrResult);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void onHostModeSwitch();
        /// <summary>
        /// strMessage arrives as a BSTR and is converted to a managed string before the method body
        /// sees it, alongside the integer nID.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
        void onHostMessage([In] int nID, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        void onClearHostMessage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        void onMarkComplete([In] int x1, [In] int y1, [In] int x2, [In] int y2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
        void onCancelMarkMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)]
        void onSeekComplete([In] double dPosition);
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)]
        void onPlaybackProgress([In] double dPosition);
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        void onEndOfSession();
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall)]
        void onInputControlChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)]
        void onNewPalette([In] int hPal);
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)]
        void onConnectProgress([In] int nProgress);
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall)]
        void onConnectClipboard();
        [DispId(0x74), MethodImpl(MethodImplOptions.InternalCall)]
        void onDisconnectClipboard();
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall)]
        void onClipboardResult([In] int hr);
        [DispId(0x76), MethodImpl(MethodImplOptions.InternalCall)]
        void onClipboardBusy([In] int bBusy);
        [DispId(0x77), MethodImpl(MethodImplOptions.InternalCall)]
        void onFeaturesAllowed([In] int fFeatures);
    }

    /// <summary>
    /// With Pack=4 and sequential order, a 32-bit process lays out Hwnd, message, wParam, lParam
    /// and time as five 4-byte fields followed by the 8-byte pt, 28 bytes in all; field order must
    /// not change because native code reads each field by offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4), ComConversionLoss]
    public struct tagMSG
    {
        [ComConversionLoss, ComAliasName("ProxyCtlLib.wireHWND")]
        public IntPtr Hwnd;
        public uint message;
        [ComAliasName("ProxyCtlLib.UINT_PTR")]
        public uint wParam;
        [ComAliasName("ProxyCtlLib.LONG_PTR")]
        public int lParam;
        public uint time;
        /// <summary>
        /// pt is embedded inline rather than referenced, so its x and y fill the last two 4-byte
        /// slots of the message.
        /// </summary>
        public ProxyCtlLib.tagPOINT pt;
    }

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct tagPOINT
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Edges are stored, not extents: width is right minus left, so left 10 and right 110 give a
    /// width of 100.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// cx and cy are two 4-byte ints, 8 bytes in all, the same footprint as tagPOINT.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct tagSIZE
    {
        public int cx;
        public int cy;
    }

    /// <summary>
    /// Members are listed out of numeric order; only their values matter, and each of the 19 equals
    /// the DispId of the corresponding _ProxyViewerEvents method.
    /// </summary>
    public enum ProxyViewerEventsDispIDs
    {
        DID_CTL__VE_ONINPUTCONTROLCHANGED = 0x6f,
        DID_CTL__VE_ONCONNECTCLIPBOARD = 0x73,
        DID_CTL__VE_ONCONNECTPROGRESS = 0x72,
        DID_CTL__VE_ONCLEARHOSTMESSAGE = 0x69,
        DID_CTL__VE_ONENDOFSESSION = 110,
        DID_CTL__VE_ONHOSTMESSAGE = 0x68,
        DID_CTL__VE_ONHOSTMODESWITCH = 0x67,
        DID_CTL__VE_ONDISCONNECT = 0x66,
        DID_CTL__VE_ONCONNECTSUCCEEDED = 100,
        DID_CTL__VE_ONPLAYBACKPROGRESS = 0x6d,
        DID_CTL__VE_ONSEEKCOMPLETE = 0x6c,
        DID_CTL__VE_ONMARKCOMPLETE = 0x6a,
        DID_CTL__VE_ONCANCELMARKMODE = 0x6b,
        DID_CTL__VE_ONFEATURESALLOWED = 0x77,
        DID_CTL__VE_ONCLIPBOARDRESULT = 0x75,
        DID_CTL__VE_ONCLIPBOARDBUSY = 0x76,
        DID_CTL__VE_ONNEWPALETTE = 0x71,
        DID_CTL__VE_ONCONNECTFAILED = 0x65,
        DID_CTL__VE_ONDISCONNECTCLIPBOARD = 0x74
    }

    /// <summary>
    /// The numbers cross the COM boundary, so they are set explicitly: fitToXY is 2 and
    /// fitToWindowIso is 3 despite the declaration order, and renumbering would change which mode
    /// the control receives.
    /// </summary>
    public enum ScreenMode
    {
        fit1To1 = 0,
        fitToWindow = 1,
        fitToWindowIso = 3,
        fitToXY = 2
    }

    /// <summary>
    /// fContext precedes the 4-byte union u, giving an 8-byte struct with both parts on 4-byte
    /// boundaries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct _RemotableHandle
    {
        public int fContext;
        public ProxyCtlLib.__MIDL_IWinTypes_0009 u;
    }

    /// <summary>
    /// Both fields sit at offset 0, so hInproc and hRemote share the same four bytes: writing one
    /// overwrites the other, and the struct stays 4 bytes wide.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, CharSet=CharSet.Ansi, Pack=4)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0)]
        public int hRemote;
    }

    /// <summary>
    /// 0x3e8 is 1000 in decimal, and playbackrateReset is 0.
    /// </summary>
    public enum playbackProgressRate
    {
        playbackrateReset = 0,
        playbackrateStandard = 0x3e8
    }

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface; the extern
    /// accessors have no managed body and forward to the COM object created from the class GUID.
    /// </summary>
    [ComImport, Guid("F6323131-2910-11E2-A0AC-005056C00008"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ProxyViewerCustomizationClass : PRXCMNLib.IProxyCustomization, ProxyViewerCustomization
    {
        /// <summary>
        /// set_productName and get_productName share DispId 1, forming the put and get pair of one
        /// COM property; SpecialName marks them as accessors, and the string travels as a BSTR in
        /// both directions.
        /// </summary>
        [SpecialName, DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_productName([In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_productName();
        /// <summary>
        /// messageCaption is the second property, DispId 2, with the same BSTR marshaling as
        /// productName.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_messageCaption([In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_messageCaption();
    }

    /// <summary>
    /// Coclass interface of ProxyViewerCustomizationClass: `new ProxyViewerCustomization()` creates
    /// that class. It carries the class's GUID.
    /// </summary>
    [ComImport, Guid("F6323131-2910-11E2-A0AC-005056C00008"), CoClass(typeof(ProxyViewerCustomizationClass))]
    public interface ProxyViewerCustomization : PRXCMNLib.IProxyCustomization
    {
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM's view; each copies the parameter list of
    /// the _ProxyViewerEvents method whose name it embeds, so changing an event's parameters means
    /// changing its delegate to match.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onCancelMarkModeEventHandler();
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onClearHostMessageEventHandler();
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onClipboardBusyEventHandler([In] int bBusy);
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onClipboardResultEventHandler([In] int hr);
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onConnectClipboardEventHandler();
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onConnectFailedEventHandler([In] int hr);
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onConnectProgressEventHandler([In] int nProgress);
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onConnectSucceededEventHandler();
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onDisconnectClipboardEventHandler();
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onDisconnectEventHandler([In] int hrResult);
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onEndOfSessionEventHandler();
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onFeaturesAllowedEventHandler([In] int fFeatures);
    /// <summary>
    /// nID and the BStr-marshaled text keep the order and types of onHostMessage.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onHostMessageEventHandler([In] int nID, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onHostModeSwitchEventHandler();
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onInputControlChangedEventHandler();
    /// <summary>
    /// The four coordinates keep onMarkComplete's x1, y1, x2, y2 order; since all are int, swapping
    /// two would compile yet mix up the reported points.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onMarkCompleteEventHandler([In] int x1, [In] int y1, [In] int x2, [In] int y2);
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onNewPaletteEventHandler([In] int hPal);
    /// <summary>
    /// Playback and seek positions are both doubles, matching onPlaybackProgress and
    /// onSeekComplete.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onPlaybackProgressEventHandler([In] double dPosition);
    [ComVisible(false)]
    public delegate void _ProxyViewerEvents_onSeekCompleteEventHandler([In] double dPosition);
}
