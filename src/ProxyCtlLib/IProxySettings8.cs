/*
 * Declares a COM interface through which managed code reads and writes settings held by an
 * unmanaged object identified by the GUID below. No accessor has a managed body: each carries
 * MethodImplOptions.InternalCall, so every call goes through the runtime's COM interop layer to
 * the object's own implementation. Each property except systemID pairs a getter and setter that
 * share one DispId, so late-bound callers reach both through one dispatch ID and the invoke kind
 * picks the direction. Because it extends IProxySettings7, a reference of this type also offers
 * the members declared there.
 */
namespace ProxyCtlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means no managed class implements this interface; an instance comes from casting a
    /// runtime-callable wrapper, and that cast succeeds only if the COM object answers
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("D1290CDD-156A-11D4-8356-00105A6BC646")]
    public interface IProxySettings8 : IProxySettings7
    {
        /// <summary>
        /// Most settings here travel as plain 32-bit ints; [param: In] on a setter marks the value
        /// as passed into the object only, with nothing copied back.
        /// </summary>
        [DispId(1)]
        int viewOnly { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(2)]
        int suppressHostInput { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(3)]
        int blankHostScreen { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }

        [DispId(4)]
        int autoScrollCursor { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }

        [DispId(5)]
        int autoScrollMouse { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }

        /// <summary>
        /// An indexed property: C# callers write settings[key], while IndexerName makes the
        /// generated property name localKey for other languages. Each LocalKeys value selects its
        /// own int, and get and set both go through DispId 6 with the key passed as the argument.
        /// </summary>
        [DispId(6), IndexerName("localKey")]
        int this[[In] LocalKeys eKey] { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

        /// <summary>
        /// DispId 7 is not used in this interface, and numbering resumes at 8.
        /// </summary>
        [DispId(8)]
        int textModeFgRefresh { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }

        [DispId(9)]
        int textModeBgRefresh { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }

        [DispId(10)]
        int textModeLBtnClicks { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }

        [DispId(11)]
        int textModeRBtnClicks { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }

        /// <summary>
        /// Enum-typed properties such as this one marshal as the enum's underlying integer, so the
        /// object may return numbers that match no named MouseMotion member.
        /// </summary>
        [DispId(12)]
        MouseMotion textModeMouseMotion { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }

        /// <summary>
        /// String properties marshal as BSTR. The setter passes a BSTR built from the managed
        /// string, and a null string goes as a null BSTR. The getter's BSTR is turned into a
        /// managed string by the marshaller, which then frees it.
        /// </summary>
        [DispId(13)]
        string noHostModeCompanyName {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(14)]
        string noHostModeProductName {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(15)]
        int displayHostMessages { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In] set; }

        [DispId(0x10)]
        int useSystemID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }

        /// <summary>
        /// Only a getter is declared, so systemID is read-only from managed code, and assigning to
        /// it is a compile error.
        /// </summary>
        [DispId(0x11)]
        string systemID {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x12)]
        string customID {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x13)]
        int deadConnectionTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [param: In] set; }

        [DispId(20)]
        string textModeFontName {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x15)]
        int textModeFontWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In] set; }

        [DispId(0x16)]
        int textModeFontHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In] set; }

        [DispId(0x17)]
        int fitToX { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [param: In] set; }

        [DispId(0x18)]
        int fitToY { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] [param: In] set; }

        [DispId(0x19)]
        ScreenMode fitToMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [param: In] set; }

        [DispId(0x1a)]
        int displayMessages { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [param: In] set; }

        [DispId(0x1b)]
        int encryptConnections { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [param: In] set; }

        [DispId(0x1c)]
        int disableVisualEffects { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [param: In] set; }

        /// <summary>
        /// visualEffects is the one uint property, so a value with the high bit set, such as
        /// 0x80000000, stays positive here instead of wrapping negative as it would in an int.
        /// </summary>
        [DispId(0x1d)]
        uint visualEffects { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [param: In] set; }

        [DispId(30)]
        int disableScrollBars { [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] [param: In] set; }

        [DispId(0x1f)]
        int playbackProgressRate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] [param: In] set; }

        [DispId(0x20)]
        int autoConnectClipboard { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [param: In] set; }

        [DispId(0x21)]
        ProxyDisplayMessages displayMessagesEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] [param: In] set; }

        /// <summary>
        /// DispIds jump from 0x21 to 0x2c. Dispatch IDs need not be contiguous, and late-bound
        /// calls depend only on each member keeping the number declared for it.
        /// </summary>
        [DispId(0x2c)]
        int neverTakeInputControl { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)] [param: In] set; }

        [DispId(0x2d)]
        int stretchBltMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)] [param: In] set; }

        [DispId(0x2e)]
        int localKeyFlags { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)] [param: In] set; }

        [DispId(0x2f)]
        int autoShareClipboard { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)] [param: In] set; }

        /// <summary>
        /// DispId 0x30 is the highest in this interface. Changing any DispId here would send
        /// late-bound calls to a different member, or make them fail.
        /// </summary>
        [DispId(0x30)]
        string appname {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
