/*
 * Declares the managed view of a COM dispatch event interface for a proxy encoder, whose seven
 * callbacks report connection progress, video and audio connection, encoding start, progress,
 * completion and errors, each with one int. An enum repeats the callbacks' dispatch IDs, another
 * lists two encoder modes, and one delegate per callback matches its signature.
 */
namespace PRXENCLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Being IDispatch-only, each method is reached by its DispId rather than its position, so the
    /// DispId values, not the member order, must match the COM side.
    /// </summary>
    [ComImport, Guid("F6323411-2910-11E2-A0AC-005056C00008"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _ProxyEncoderEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void onConnectProgress([In] int ulProgress);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void onConnectVideoSuccess([In] int ulLength);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void onConnectAudioSuccess([In] int ulLength);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void onEncodeStart([In] int ulLength);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void onEncodeProgress([In] int ulTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void onEncodeComplete([In] int ulLength);
        /// <summary>
        /// The ID jumps from 6 to 15 and must stay 15 to match the COM side.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void onEncodeError([In] int lErrorID);
    }

    /// <summary>
    /// Each value equals the DispId of the matching interface method, so both must change together.
    /// </summary>
    public enum ProxyEncoderEventsDispIDs
    {
        DID_PME__EE_ONCONNECTPROGRESS = 1,
        DID_PME__EE_ONCONNECTVIDEOSUCCESS = 2,
        DID_PME__EE_ONCONNECTAUDIOSUCCESS = 3,
        DID_PME__EE_ONENCODESTART = 4,
        DID_PME__EE_ONENCODEPROGRESS = 5,
        DID_PME__EE_ONENCODECOMPLETE = 6,
        DID_PME__EE_ONENCODEERROR = 15
    }

    /// <summary>
    /// Unnumbered members take 0 and 1 in order, so inserting a member earlier shifts
    /// modeQualityVBR.
    /// </summary>
    public enum ProxyEncoderMode
    {
        modeCBR,
        modeQualityVBR
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what is exposed to COM; each mirrors one
    /// callback's int parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ProxyEncoderEvents_onConnectAudioSuccessEventHandler([In] int ulLength);


    [ComVisible(false)]
    public delegate void _ProxyEncoderEvents_onConnectProgressEventHandler([In] int ulProgress);

    [ComVisible(false)]
    public delegate void _ProxyEncoderEvents_onConnectVideoSuccessEventHandler([In] int ulLength);

    [ComVisible(false)]
    public delegate void _ProxyEncoderEvents_onEncodeCompleteEventHandler([In] int ulLength);

    [ComVisible(false)]
    public delegate void _ProxyEncoderEvents_onEncodeErrorEventHandler([In] int lErrorID);

    [ComVisible(false)]
    public delegate void _ProxyEncoderEvents_onEncodeProgressEventHandler([In] int ulTime);

    [ComVisible(false)]
    public delegate void _ProxyEncoderEvents_onEncodeStartEventHandler([In] int ulLength);
}
