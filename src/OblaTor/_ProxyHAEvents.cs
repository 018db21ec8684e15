/*
 * Declares the dispatch event interface that a COM proxy source fires, plus an enum naming each
 * event's dispatch ID. A managed sink implements _ProxyHAEvents, and the source calls its methods
 * by DISPID through IDispatch. The calls pass HRESULT codes, progress values, BSTR strings and
 * PRXCMNLib interface pointers. The enum repeats the DispId attributes so code can refer to the
 * same IDs by name, and the two must change together. Warning 1591 is disabled because the public
 * members carry no XML docs.
 */
#pragma warning disable 1591

namespace OblaTor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using PRXCMNLib;

    /// <summary>
    /// ComImport with this Guid binds the interface to the existing COM type. InterfaceType(2)
    /// makes it IDispatch-based, so calls are routed by DispId rather than by member order. A
    /// changed GUID or DispId stops events from reaching the sink.
    /// </summary>
    [TypeLibType(4224)]
    [ComImport, Guid("F632334C-2910-11E2-A0AC-005056C00008"), InterfaceType(2)]
    public interface _ProxyHAEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void onConnectSucceeded();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void onConnectFailed(int hr);
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
        void onDisconnect(int hrResult);
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        void onSettingsChanged(int dispid);
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)]
        void onExchangeIDs([In, MarshalAs(UnmanagedType.BStr)] string bstrControlID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        void onStatusChanged();
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)]
        void onConnectProgress([In] int nProgress);
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        void onCtrlConnectionChanged([In] ActiveGatewayCtrlConnectionProperty eFlags, [In, MarshalAs(UnmanagedType.Interface)] IProxyHAGatewayCtrlConnection pGatewayCtrlConnection);
        /// <summary>
        /// MarshalAs(UnmanagedType.Error) passes hr as an HRESULT value, and pCertError arrives as
        /// a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
        void onTestGatewayConnectionReport([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.Error)] int hr, [In, MarshalAs(UnmanagedType.Interface)] IProxyCertError pCertError);
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        void onHostStatusReportProgress([In] int nActivity, [In, MarshalAs(UnmanagedType.BStr)] string bstrInformation);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6f)]
        void onChatTextToClient([In, MarshalAs(UnmanagedType.BStr)] string bstrChatFromName, [In, MarshalAs(UnmanagedType.BStr)] string bstrChatFromID, [In, MarshalAs(UnmanagedType.BStr)] string bstrChatText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
        void onActiveHostConnectionChanged([In] ActiveHostConnectionProperty eFlags, [In, MarshalAs(UnmanagedType.Interface)] IProxyActiveHostConnection pActiveHostConnection);
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)]
        void onHostReportChanged([In] HostReportProperty eFlags, [In, MarshalAs(UnmanagedType.Interface)] IProxyHAHostReport pHostReport);
    }

    /// <summary>
    /// Values match the DispId attributes above one for one; for example,
    /// onHostStatusReportProgress uses 110, written as 0x6e in hex. 0x6a appears in neither list.
    /// </summary>
    public enum ProxyHAEventsDispIDs
    {
        DID_PHA__WE_ONCONNECTSUCCEEDED = 100,
        DID_PHA__WE_ONCONNECTFAILED = 0x65,
        DID_PHA__WE_ONDISCONNECT = 0x66,
        DID_PHA__WE_ONSETTINGSCHANGED = 0x67,
        DID_PHA__WE_ONEXCHANGEIDS = 0x68,
        DID_PHA__WE_ONSTATUSCHANGED = 0x69,
        DID_PHA__WE_ONCONNECTPROGRESS = 0x6b,
        DID_PHA__WE_ONCTRLCONNECTIONCHANGED = 0x6c,
        DID_PHA__WE_ONTESTGATEWAYCONNECTIONREPORT = 0x6d,
        DID_PHA__WE_ONHOSTSTATUSREPORTPROGRESS = 110,
        DID_PHA__WE_ONCHATTEXTTOCLIENT = 0x6f,
        DID_PHA__WE_ONACTIVEHOSTCONNECTIONCHANGED = 0x70,
        DID_PHA__WE_ONHOSTREPORTCHANGED = 0x71
    }
}
