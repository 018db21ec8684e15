/*
 * Declares managed views of two COM interfaces, IProxyHA4 and IProxyHA5, so that .NET code can
 * drive a COM object through typed calls that the runtime marshals across the interop boundary.
 * IProxyHA5 derives from IProxyHA4 and repeats each of IProxyHA4's members in the same order
 * before adding its own, because a ComImport interface's vtable is built only from the members it
 * declares itself. Both interfaces also carry DispIds, so the same members can be reached by late
 * binding. Callers obtain a runtime-callable wrapper for the COM object and cast it to the
 * interface they need, which performs a QueryInterface for that interface's Guid.
 */
namespace OblaTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute the runtime treats this interface as dual. Each member's
    /// position in the declaration therefore fixes its vtable slot, and reordering, inserting or
    /// removing members shifts every later slot so that calls land on the wrong native method. The
    /// TypeLibType value combines the hidden, dual, nonextensible and dispatchable flags. Casting a
    /// wrapper to this type throws InvalidCastException when the object does not answer
    /// QueryInterface for this Guid.
    /// </summary>
    [Guid("D1290C06-156A-11D4-8356-00105A6BC646")]
    [ComImport, TypeLibType((short)0x10d0)]
    public interface IProxyHA4 : IProxyHA3
    {
        /// <summary>
        /// Each property accessor takes its own slot, with the getter before the setter.
        /// InternalCall means the body comes from the runtime's COM call rather than from managed
        /// code. Interface return values arrive wrapped in runtime-callable wrappers.
        /// </summary>
        [DispId(1)]
        PRXCMNLib.IProxyHostSettings settings { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2)]
        string controlID { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(3)]
        string workstationID { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        PRXCMNLib.IProxyVersion Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        PRXCMNLib.IProxyStation currentStation { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// customization is read-write, so it takes two consecutive slots, while most properties
        /// around it are read-only and take one.
        /// </summary>
        [DispId(7)]
        PRXCMNLib.IProxyCustomization customization { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(10)]
        PRXCMNLib.IProxyHostStatus status { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(11)]
        PRXCMNLib.IProxyComponents configuration { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Flag-like values such as this one cross as plain 32-bit integers rather than bool, so no
        /// bool conversion is applied in either direction.
        /// </summary>
        [DispId(12)]
        int accessControlPanelLocal { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; }

        /// <summary>
        /// ConnectState is returned as its underlying numeric value. A number the enum does not
        /// name still comes through unchanged as an enum value.
        /// </summary>
        [DispId(14)]
        ConnectState connectStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }

        [DispId(15)]
        int displayMessages { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In] set; }

        /// <summary>
        /// DispId 0x11 is declared ahead of 0x10. Declaration order, not DispId order, sets the
        /// vtable slots, so this order must stay as written.
        /// </summary>
        [DispId(0x11)]
        int deadConnectionTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In] set; }

        [DispId(0x10)]
        int encryptConnections { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }

        [DispId(0x12)]
        int isEncrypted { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; }

        /// <summary>
        /// connectToHost takes a station object, whereas the methods that follow name the target
        /// with strings. Those string parameters marshal as BSTRs that the marshaller allocates for
        /// the call and frees afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void connectToHost([param: MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyStation pHost);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void connectToSelf([MarshalAs(UnmanagedType.BStr), In] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        void terminateConnection();
        /// <summary>
        /// bEnable crosses as an int rather than bool, like the other flag parameters in this
        /// interface.
        /// </summary>
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)]
        void enableSettingsChangeNotifications([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        void visualEffectsComplete();
        /// <summary>
        /// The four BSTRs go in the order protocol, gateway specifier, host key, credentials.
        /// Because all four share one type, swapped arguments still compile but send the wrong
        /// values.
        /// </summary>
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall)]
        void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials);
        /// <summary>
        /// dSeconds is passed by value as an 8-byte double.
        /// </summary>
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall)]
        void beginLocalRecording([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] double dSeconds);
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)]
        void endLocalRecording();
    }

    /// <summary>
    /// IProxyHA5 extends IProxyHA4 with certificate-error, encryption-state, gateway and
    /// notification members. Its Guid differs, so a cast succeeds only if the COM object supports
    /// this interface in its own right.
    /// </summary>
    [TypeLibType((short)0x10d0), Guid("D1290C31-156A-11D4-8356-00105A6BC646")]
    [ComImport]
    public interface IProxyHA5 : IProxyHA4
    {
        /// <summary>
        /// The redeclarations from settings through endLocalRecording mirror IProxyHA4 slot for
        /// slot. They must keep the same order and signatures, because the new members occupy the
        /// slots after them.
        /// </summary>
        [DispId(1)]
        PRXCMNLib.IProxyHostSettings settings { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2)]
        string controlID { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(3)]
        string workstationID { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        PRXCMNLib.IProxyVersion Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        PRXCMNLib.IProxyStation currentStation { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(7)]
        PRXCMNLib.IProxyCustomization customization { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(10)]
        PRXCMNLib.IProxyHostStatus status { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(11)]
        PRXCMNLib.IProxyComponents configuration { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(12)]
        int accessControlPanelLocal { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; }

        [DispId(14)]
        ConnectState connectStatus { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(15)]
        int displayMessages { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The same 0x11-before-0x10 ordering as in IProxyHA4 is kept here so that the slots match.
        /// </summary>
        [DispId(0x11)]
        int deadConnectionTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In] set; }

        [DispId(0x10)]
        int encryptConnections { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x12)]
        int isEncrypted { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void connectToHost([MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyStation pHost);
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void connectToSelf([In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void disconnect();
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
        void terminateConnection();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        void enableSettingsChangeNotifications([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        void visualEffectsComplete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrGatewayStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrHostKey, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        void beginLocalRecording([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] double dSeconds);
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)]
        void endLocalRecording();
        /// <summary>
        /// The Ex variants take the same arguments as connectToHostViaGateway and connectToHost,
        /// plus a trailing IProxyCertError passed as an interface pointer.
        /// </summary>
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall)]
        void connectToHostViaGatewayEx([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials, [param: In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        void connectToHostEx([MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyStation pHost, [param: MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        /// <summary>
        /// encryptionState and certError are declared after the methods, even though their DispIds
        /// 0x13 and 20 are numerically close to the earlier properties. Their slots follow
        /// declaration order and come after connectToHostEx.
        /// </summary>
        [DispId(0x13)]
        PRXCMNLib.IProxyEncryptionState encryptionState { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(20)]
        PRXCMNLib.IProxyCertError certError { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// displayMessagesEx, with DispId 0x15 and type ProxyDisplayMessages, is a separate member
        /// from the int displayMessages property at DispId 15 (0xF), and both stay declared.
        /// </summary>
        [DispId(0x15)]
        ProxyDisplayMessages displayMessagesEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In] set; }

        /// <summary>
        /// appname is read-write, and its setter passes the managed string as a BSTR.
        /// </summary>
        [DispId(0x16)]
        string appname { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall)]
        void resendHostStatusToGateways();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper typed as
        /// IProxyHAGatewayCtrlConnections.
        /// </summary>
        [DispId(0x7d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        OblaTor.IProxyHAGatewayCtrlConnections getActiveGatewayCtrlConnections();
        /// <summary>
        /// The HostNotification value crosses as its underlying integer. eFlags and bEnable are raw
        /// ints, and bstrKey is a BSTR.
        /// </summary>
        [DispId(0x7e), MethodImpl(MethodImplOptions.InternalCall)]
        void enableChangeNotifications([In] HostNotification eVal, [In] int eFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f)]
        void enableStatusChangeNotifications([In] int bEnable);
        [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall)]
        void testGatewayConnection([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier);
        /// <summary>
        /// enableHostStatusReportProgressNotifications holds the last slot, so adding anything
        /// before it would move it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x81)]
        void enableHostStatusReportProgressNotifications([In] int bEnable);
    }
}
