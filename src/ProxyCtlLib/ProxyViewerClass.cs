/*
 * Wraps a native COM viewer object. Calling new on this class asks COM to create the object
 * registered under the class GUID. Every member is an extern InternalCall stub whose work runs in
 * that native object, so the managed side holds no state of its own. Strings cross as BSTRs,
 * managed references as COM interface pointers and structs as copies, and a failure HRESULT from
 * any call is thrown back as an exception. Public virtual methods serve calls made on the class,
 * while the explicit IProxyViewer members serve calls made through that interface and are the only
 * way to reach the properties. Native events surface through _ProxyViewerEvents_Event, and the two
 * message methods at the end let a host pass window messages to the control.
 */
namespace ProxyCtlLib
{

    /// <summary>
    /// ComImport together with the Guid makes this class a proxy for a registered COM class: the
    /// Guid is the CLSID used when new runs, so changing it binds to another class, and creation
    /// throws a COMException when nothing is registered under it. ComSourceInterfaces names the
    /// native event interface in a list whose entries are separated by a null and ended by a double
    /// null; the runtime uses it to connect handlers added through _ProxyViewerEvents_Event to the
    /// native object's events. No member has a managed body, so each call goes through the COM
    /// interface the member implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((System.Int16)(6)))]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("ProxyCtlLib._ProxyViewerEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("F632312B-2910-11E2-A0AC-005056C00008")]
    public class ProxyViewerClass : IProxyViewer3, ProxyViewer, _ProxyViewerEvents_Event, IProxyViewer, IProxyCustomControl
    {

        /// <summary>
        /// Both managed references are handed to native code as COM interface pointers because of
        /// MarshalAs(Interface), and a null reference arrives as a null pointer. DispId 100 is the
        /// number that late-bound IDispatch callers use to reach this method. Renumbering any
        /// DispId in this class breaks those callers while early-bound calls keep working.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(100)]
        public virtual extern void connectToHost([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyStation pHost, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Each string is copied into a BSTR that exists only for the duration of the call, and a
        /// null string is sent as a null pointer. The method returns nothing, so a COMException is
        /// the only sign of failure the caller gets.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(101)]
        public virtual extern void connectToHostByName([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);

        /// <summary>
        /// The four leading parameters are all strings, so swapping bstrHostKey and bstrCredentials
        /// still compiles and can only go wrong inside the native object. The trailing pCertError
        /// is marshaled the same way as in connectToHost.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(102)]
        public virtual extern void connectToHostViaGateway([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHostKey, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Shares one argument layout with connectToHostViaGateway and
        /// connectToRecordedSessionFile: protocol, gateway specifier, a third string, credentials,
        /// then a cert-error interface. These declarations must match the native ones exactly,
        /// because a count or type mismatch in an early-bound COM call gives undefined behaviour at
        /// run time instead of a compile error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(103)]
        public virtual extern void connectToRecordedSession([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSessionKey, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// bstrFilename is marshaled as a plain BSTR. No path normalization or existence check
        /// happens on the managed side, so the native object alone decides how the path is
        /// interpreted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(104)]
        public virtual extern void connectToRecordedSessionFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Takes only two strings, with no credentials and no IProxyCertError argument. Errors from
        /// this call therefore reach the caller only as exceptions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(105)]
        public virtual extern void playRecordedSessionFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSessionFile, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIndexFile);

        /// <summary>
        /// The URL is not parsed or validated here; it reaches the native object as a BSTR exactly
        /// as the caller gave it, followed by the credentials and the cert-error interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(106)]
        public virtual extern void playRecordedSessionURL([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSessionURL, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// bstrProtocolAndPort is a single string. The stub only marshals it and does no splitting
        /// or validation, so its format is decided wholly by the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(107)]
        public virtual extern void connectToVNCServer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocolAndPort, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Takes no arguments and returns nothing, and any effect lives in the native object's
        /// state. COM, not this class, decides whether a call made from a thread other than the
        /// creating one is marshaled back to that thread.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(109)]
        public virtual extern void checkpointHost();

        /// <summary>
        /// Releases nothing on the managed side. The runtime callable wrapper and its COM reference
        /// stay alive until garbage collection, or until Marshal.ReleaseComObject or
        /// FinalReleaseComObject is called on this object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(110)]
        public virtual extern void disconnect();

        /// <summary>
        /// Pairs with exitMarkMode below. No managed mode flag exists, so whether the two calls
        /// must alternate is up to the native object, which reports any refusal as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(111)]
        public virtual extern void enterMarkMode();

        /// <summary>
        /// Takes no arguments. Calling it without a prior enterMarkMode is not prevented on the
        /// managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(112)]
        public virtual extern void exitMarkMode();

        /// <summary>
        /// Passes two corner points as four 32-bit ints by value. The stub neither orders nor clips
        /// them, so copyText(10, 20, 5, 2) reaches the native object as is, with x1 greater than
        /// x2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(113)]
        public virtual extern void copyText([global::System.Runtime.InteropServices.In()] int x1, [global::System.Runtime.InteropServices.In()] int y1, [global::System.Runtime.InteropServices.In()] int x2, [global::System.Runtime.InteropServices.In()] int y2);

        /// <summary>
        /// Takes the same four coordinates as copyText plus a CopyGraphicsFlags enum. The enum
        /// crosses as its underlying integer, so any value cast to the enum, named or not, arrives
        /// without a range check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(114)]
        public virtual extern void copyGraphics([global::System.Runtime.InteropServices.In()] int x1, [global::System.Runtime.InteropServices.In()] int y1, [global::System.Runtime.InteropServices.In()] int x2, [global::System.Runtime.InteropServices.In()] int y2, [global::System.Runtime.InteropServices.In()] CopyGraphicsFlags lFlags);

        /// <summary>
        /// The four out parameters are filled by the native object and copied back on return, so
        /// they need no initial values. Their x1, y1, x2, y2 order matches the coordinate arguments
        /// of copyText, copyGraphics and copyToClipboard.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(115)]
        public virtual extern void getExtents(out int x1, out int y1, out int x2, out int y2);

        /// <summary>
        /// Pairs with resume below. There is no paused flag on the managed side, so a second pause,
        /// or a resume without a pause, is handled or rejected by the native object alone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(116)]
        public virtual extern void pause();

        /// <summary>
        /// Takes no arguments; a failure HRESULT surfaces as a COMException on the calling thread.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(117)]
        public virtual extern void resume();

        /// <summary>
        /// dFactor crosses as a raw double. Zero, negative, NaN or infinite values are not filtered
        /// on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(118)]
        public virtual extern void fastForward([global::System.Runtime.InteropServices.In()] double dFactor);

        /// <summary>
        /// dPosition is a double, like sessionLength and sessionPosition, which are readable
        /// through IProxyViewer. The stub never compares it with either of them before forwarding
        /// it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(119)]
        public virtual extern void seek([global::System.Runtime.InteropServices.In()] double dPosition);

        /// <summary>
        /// dTime is forwarded unchanged as a double, with no conversion of units.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(120)]
        public virtual extern void synchronize([global::System.Runtime.InteropServices.In()] double dTime);

        /// <summary>
        /// bUnconditional is an int rather than a bool, so no bool-to-integer conversion takes
        /// place. Whatever int the caller passes, 1, 2 or -1, reaches the native object unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(122)]
        public virtual extern void takeInputControl([global::System.Runtime.InteropServices.In()] int bUnconditional);

        /// <summary>
        /// Counterpart of takeInputControl. hasInputControl, readable only through an IProxyViewer
        /// reference, is the only input-control state this class exposes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(123)]
        public virtual extern void releaseInputControl();

        /// <summary>
        /// bVk is a byte, so the parameter type limits key codes to the range 0 to 255. dwFlags is
        /// a 32-bit int forwarded unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(124)]
        public virtual extern void sendKey([global::System.Runtime.InteropServices.In()] byte bVk, [global::System.Runtime.InteropServices.In()] int dwFlags);

        /// <summary>
        /// Takes and returns nothing, so no clipboard data passes through the managed call itself.
        /// canAutoShareClipboard on IProxyViewer is the related readable state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(125)]
        public virtual extern void getClipboard();

        /// <summary>
        /// Same empty signature as getClipboard. The stub gives the two no ordering rule.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(126)]
        public virtual extern void putClipboard();

        /// <summary>
        /// x and y are plain ints with no bounds check against hostExtentsWidth or
        /// hostExtentsHeight.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(128)]
        public virtual extern void scrollToPoint([global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        /// <summary>
        /// Has the same five-argument layout as copyGraphics, so a call written for one compiles
        /// for the other. Keep the two apart by name. canCopyToClipboard on IProxyViewer is the
        /// matching readable state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(137)]
        public virtual extern void copyToClipboard([global::System.Runtime.InteropServices.In()] int x1, [global::System.Runtime.InteropServices.In()] int y1, [global::System.Runtime.InteropServices.In()] int x2, [global::System.Runtime.InteropServices.In()] int y2, [global::System.Runtime.InteropServices.In()] CopyGraphicsFlags lFlags);

        /// <summary>
        /// tagPOINT and tagSIZE are structs passed by value. The native side receives copies, so
        /// changing the caller's structs after the call has no effect on it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(138)]
        public virtual extern void setView([global::System.Runtime.InteropServices.In()] tagPOINT origin, [global::System.Runtime.InteropServices.In()] tagSIZE size);

        /// <summary>
        /// The only public virtual method other than PreTranslateMessage that returns a value; the
        /// native int result is returned unchanged. nID is forwarded as given, and no list of
        /// accepted IDs exists in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(139)]
        public virtual extern int queryHostPlatformCaps([global::System.Runtime.InteropServices.In()] int nID);

        /// <summary>
        /// The whole text goes across as one UTF-16 BSTR, so the one-byte limit of sendKey does not
        /// apply here. Any splitting into keystrokes happens natively.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(140)]
        public virtual extern void sendTextAsKeystrokes([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);

        /// <summary>
        /// Explicit IProxyViewer member, so it is readable only through a reference typed as that
        /// interface, for example ((IProxyViewer)viewer).currentDisplayMode. The same holds for
        /// every property in this class.
        /// </summary>
        extern global::ProxyCtlLib.DisplayMode global::ProxyCtlLib.IProxyViewer.currentDisplayMode
        {
            // InternalCall sits on the accessor rather than on the property, because the getter is
            // the method the runtime binds to the native get function.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returned as int, not bool. Compare it with zero instead of testing for exactly 1, since
        /// nothing here limits the native value to 0 and 1.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.canCopyText
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only int in the same form as canCopyText; it is the readable state that sits next
        /// to copyGraphics.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.canCopyGraphics
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The native interface pointer comes back inside a runtime callable wrapper, and a null
        /// pointer comes back as null, so check it before use.
        /// </summary>
        extern global::PRXCMNLib.IProxyStation global::ProxyCtlLib.IProxyViewer.currentStation
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The only IProxyViewer property here besides customization that has a setter. Both
        /// accessors marshal the value as a COM interface pointer.
        /// </summary>
        extern global::ProxyCtlLib.ProxySettings global::ProxyCtlLib.IProxyViewer.settings
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The [param:] targets apply In and MarshalAs to the setter's implicit value
            // parameter.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Nothing caches this double on the managed side; each read is a separate native call.
        /// </summary>
        extern double global::ProxyCtlLib.IProxyViewer.sessionLength
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read separately from sessionLength, so a value computed from the two comes from two
        /// distinct native calls.
        /// </summary>
        extern double global::ProxyCtlLib.IProxyViewer.sessionPosition
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Second binding of connectToHost. This explicit member runs when the call goes through an
        /// IProxyViewer reference, and the public virtual one runs when it goes through the class.
        /// Changing one signature without the other splits behaviour by reference type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.connectToHost([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyStation pHost, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// IProxyViewer counterpart of the public connectToHostByName, with identical BSTR
        /// marshaling of all three strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.connectToHostByName([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);

        /// <summary>
        /// Must keep the same parameter order and marshaling as the public connectToHostViaGateway
        /// above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.connectToHostViaGateway([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHostKey, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Interface-side twin of connectToRecordedSession, with the same five-argument layout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.connectToRecordedSession([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSessionKey, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Interface-side twin of connectToRecordedSessionFile; bstrFilename is again passed
        /// untouched.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.connectToRecordedSessionFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Two-string interface twin of playRecordedSessionFile.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.playRecordedSessionFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSessionFile, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIndexFile);

        /// <summary>
        /// Interface twin of playRecordedSessionURL; the URL is not inspected here either.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.playRecordedSessionURL([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSessionURL, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Interface twin of connectToVNCServer, with the same combined protocol-and-port string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.connectToVNCServer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocolAndPort, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PRXCMNLib.IProxyCertError pCertError);

        /// <summary>
        /// Parameterless like its public twin. A failure still surfaces as a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.checkpointHost();

        /// <summary>
        /// Like the public disconnect, this does not release the runtime callable wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.disconnect();

        /// <summary>
        /// Pairs with the explicit exitMarkMode below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.enterMarkMode();

        /// <summary>
        /// Interface twin of exitMarkMode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.exitMarkMode();

        /// <summary>
        /// Coordinates are forwarded unordered and unclipped, exactly as in the public copyText.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.copyText([global::System.Runtime.InteropServices.In()] int x1, [global::System.Runtime.InteropServices.In()] int y1, [global::System.Runtime.InteropServices.In()] int x2, [global::System.Runtime.InteropServices.In()] int y2);

        /// <summary>
        /// The enum is fully qualified here but is the same CopyGraphicsFlags type as in the public
        /// method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.copyGraphics([global::System.Runtime.InteropServices.In()] int x1, [global::System.Runtime.InteropServices.In()] int y1, [global::System.Runtime.InteropServices.In()] int x2, [global::System.Runtime.InteropServices.In()] int y2, [global::System.Runtime.InteropServices.In()] global::ProxyCtlLib.CopyGraphicsFlags lFlags);

        /// <summary>
        /// Out values are filled natively and copied back, as in the public getExtents.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.getExtents(out int x1, out int y1, out int x2, out int y2);

        /// <summary>
        /// Interface twin of pause.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.pause();

        /// <summary>
        /// Interface twin of resume.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.resume();

        /// <summary>
        /// Raw double passed through unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.fastForward([global::System.Runtime.InteropServices.In()] double dFactor);

        /// <summary>
        /// Raw double passed through unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.seek([global::System.Runtime.InteropServices.In()] double dPosition);

        /// <summary>
        /// Raw double passed through unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.synchronize([global::System.Runtime.InteropServices.In()] double dTime);

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler, and a null
        /// BSTR becomes null. The same applies to workstationID and Caption.
        /// </summary>
        extern string global::ProxyCtlLib.IProxyViewer.controlID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only string; each read is a fresh native call.
        /// </summary>
        extern string global::ProxyCtlLib.IProxyViewer.workstationID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Int rather than bool, like the other can/has/is properties here; test it against zero.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.hasInputControl
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same int flag parameter as the public takeInputControl.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.takeInputControl([global::System.Runtime.InteropServices.In()] int bUnconditional);

        /// <summary>
        /// Interface twin of releaseInputControl.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.releaseInputControl();

        /// <summary>
        /// Exposed as a 32-bit int, not an IntPtr. Wrap it with new IntPtr(value) before passing it
        /// to APIs that take a window handle.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.Hwnd
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled as IDispatch and typed object, so its members can only be reached late-bound,
        /// through dynamic or reflection's InvokeMember.
        /// </summary>
        extern object global::ProxyCtlLib.IProxyViewer.Palette
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Returns an interface pointer wrapped in a runtime callable wrapper; null is possible if
        /// the native side returns none.
        /// </summary>
        extern global::PRXCMNLib.IProxyVersion global::ProxyCtlLib.IProxyViewer.Version
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Has both accessors. The setter passes the given reference to the native object as a COM
        /// interface pointer.
        /// </summary>
        extern global::PRXCMNLib.IProxyCustomization global::ProxyCtlLib.IProxyViewer.customization
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Attributes again target the setter's implicit value parameter.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Same byte-sized key code and int flags as the public sendKey.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.sendKey([global::System.Runtime.InteropServices.In()] byte bVk, [global::System.Runtime.InteropServices.In()] int dwFlags);

        /// <summary>
        /// Read-only string marshaled from a BSTR.
        /// </summary>
        extern string global::ProxyCtlLib.IProxyViewer.Caption
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Int flag; test it against zero.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.isEncrypted
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Int flag; no managed bool conversion is applied.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.canAutoShareClipboard
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Interface twin of getClipboard.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.getClipboard();

        /// <summary>
        /// Interface twin of putClipboard.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.putClipboard();

        /// <summary>
        /// Read-only interface pointer, wrapped on each access.
        /// </summary>
        extern global::PRXCMNLib.IProxyEncryptionState global::ProxyCtlLib.IProxyViewer.encryptionState
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only here. It is a distinct member from the IProxyCertError arguments passed into
        /// the connect methods, even though they share a type.
        /// </summary>
        extern global::PRXCMNLib.IProxyCertError global::ProxyCtlLib.IProxyViewer.certError
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Width and height are read by separate native calls, so fetching both is two round trips
        /// with no guarantee they describe the same moment.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.hostExtentsWidth
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// See hostExtentsWidth: a separate read.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.hostExtentsHeight
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Interface twin of scrollToPoint; no bounds check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.scrollToPoint([global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        /// <summary>
        /// Int flag; test it against zero.
        /// </summary>
        extern int global::ProxyCtlLib.IProxyViewer.canCopyToClipboard
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Interface twin of copyToClipboard, with the same five-argument layout as copyGraphics.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.copyToClipboard([global::System.Runtime.InteropServices.In()] int x1, [global::System.Runtime.InteropServices.In()] int y1, [global::System.Runtime.InteropServices.In()] int x2, [global::System.Runtime.InteropServices.In()] int y2, [global::System.Runtime.InteropServices.In()] global::ProxyCtlLib.CopyGraphicsFlags lFlags);

        /// <summary>
        /// Comes back as a SAFEARRAY of VT_RECORD elements whose record type is tagRECT, which the
        /// marshaler turns into a System.Array of tagRECT values. The array keeps the SAFEARRAY's
        /// bounds, so index from GetLowerBound(0) to GetUpperBound(0) rather than assuming a zero
        /// base before casting to tagRECT[].
        /// </summary>
        extern global::System.Array global::ProxyCtlLib.IProxyViewer.hostMonitors
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::ProxyCtlLib.tagRECT))]
            get;
        }

        /// <summary>
        /// Structs copied by value, as in the public setView.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ProxyCtlLib.IProxyViewer.setView([global::System.Runtime.InteropServices.In()] global::ProxyCtlLib.tagPOINT origin, [global::System.Runtime.InteropServices.In()] global::ProxyCtlLib.tagSIZE size);

        /// <summary>
        /// Returns the native int unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ProxyCtlLib.IProxyViewer.queryHostPlatformCaps([global::System.Runtime.InteropServices.In()] int nID);

        /// <summary>
        /// Read-only interface pointer; check it for null before use.
        /// </summary>
        extern global::PRXCMNLib.IProxyServerAuthInfo global::ProxyCtlLib.IProxyViewer.serverAuthInfo
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Not among the IProxyViewer members. The tagMSG is passed by reference, so the native
        /// side works on the caller's struct rather than a copy. The int result is the native
        /// object's answer, and this stub gives it no meaning.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PreTranslateMessage([global::System.Runtime.InteropServices.In()] ref global::ProxyCtlLib.tagMSG lpmsg);

        /// <summary>
        /// Takes the same by-reference tagMSG as PreTranslateMessage but returns nothing, so the
        /// caller learns of failure only through an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PostTranslateMessageHint([global::System.Runtime.InteropServices.In()] ref global::ProxyCtlLib.tagMSG lpmsg);
    }
}
