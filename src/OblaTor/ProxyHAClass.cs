/*
 * Declares the managed wrapper class for the host agent COM object, with no managed method bodies:
 * every member is an extern InternalCall stub, so the runtime forwards each call to the COM object
 * it creates from the class GUID, and a failing HRESULT comes back to the caller as an exception.
 * The object is exposed through two sets of members: public virtual methods numbered DispId 100 to
 * 125, and explicit IProxyHA2 implementations that repeat most of those methods and add the
 * properties. Which stub a call reaches depends on the static type of the reference, not on the
 * object. Events arrive through the source interface named in ComSourceInterfaces.
 */
namespace OblaTor
{
    /// <summary>
    /// ComImport with this GUID makes `new ProxyHAClass()` create the registered COM object whose
    /// CLSID matches. TypeLibType 2 is the FCanCreate flag. ClassInterfaceType.None means the
    /// runtime generates no class interface, so late-bound clients see only the implemented
    /// interfaces. The ComSourceInterfaces string lists source interface names, each ended by a
    /// null character, with a second null closing the list; here it holds only _ProxyHAEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F6323145-2910-11E2-A0AC-005056C00008")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("OblaTor._ProxyHAEvents\0\0")]
    public class ProxyHAClass : IProxyHA, ProxyHA, _ProxyHAEvents_Event, IProxyHA2 {
        /// <summary>
        /// Both arguments are marshaled as COM interface pointers, so each must be an object
        /// exposing the named PRXCMNLib interface. The DispId values on these public methods are
        /// what IDispatch callers invoke by, so they have to match the COM object's type library:
        /// renumbering one sends late-bound calls to a different method. A caller holding an
        /// IProxyHA2 reference reaches the explicit stub further down instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern void connectToHost([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        
        /// <summary>
        /// Takes the target as three strings instead of a station object. Each is marshaled as a
        /// BSTR, so a null string crosses as a null BSTR and not as an empty one. How protocol,
        /// specifier and credentials are parsed is left entirely to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern void connectToHostByName([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
        
        /// <summary>
        /// Extends the by-name form with a gateway station specifier and a host key, and adds the
        /// same cert-error interface that connectToHost takes. The four strings go across as BSTRs
        /// and pCertError as an interface pointer, in the order declared here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern void connectToHostViaGateway([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHostKey, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        
        /// <summary>
        /// connectToSelf, connectToSelfInstance and connectToSelfInProc share one signature, a
        /// single credentials BSTR, and differ only by DispId (103, 104, 105). Nothing on the
        /// managed side tells them apart beyond which COM method each one reaches.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern void connectToSelf([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
        
        /// <summary>
        /// Same single-BSTR signature as connectToSelf. A mix-up between these stubs would not be
        /// caught at compile time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern void connectToSelfInstance([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
        
        /// <summary>
        /// Third of the single-BSTR connect variants, reached by DispId 105.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern void connectToSelfInProc([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only way the COM side can report a
        /// failure here is an HRESULT, which surfaces as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern void disconnect();
        
        /// <summary>
        /// A separate entry point with the same empty signature as disconnect. Keep DispId 107
        /// distinct from 106, or late-bound callers of one would run the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern void terminateConnection();
        
        /// <summary>
        /// dSeconds is passed by value as a COM double; the file name and extension tag are BSTRs.
        /// The stub does no checking of its own, so a negative or zero duration, or an empty file
        /// name, reaches the COM object unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern void beginLocalRecording([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [global::System.Runtime.InteropServices.In()] double dSeconds, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExtensionTag);
        
        /// <summary>
        /// Takes no arguments. By name it pairs with beginLocalRecording, but the stub itself
        /// enforces no call order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern void endLocalRecording();
        
        /// <summary>
        /// The three int arguments are passed as plain 32-bit values, so any flag or attribute bits
        /// mean whatever the COM side defines. bstrReserved is marshaled and sent like bstrMessage,
        /// so it is part of the call even if unused.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern void pauseScreenCapture([global::System.Runtime.InteropServices.In()] int lFlags, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [global::System.Runtime.InteropServices.In()] int lTextAttributes, [global::System.Runtime.InteropServices.In()] int lWhitespaceAttributes, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrReserved);
        
        /// <summary>
        /// Takes no arguments. By name it pairs with pauseScreenCapture; no state on the managed
        /// side tracks whether capture is paused.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern void resumeScreenCapture();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any outcome beyond an exception is not
        /// visible from this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern void resendHostStatusToGateways();
        
        /// <summary>
        /// Takes the same protocol and gateway specifier pair as connectToHostViaGateway, without
        /// host key, credentials or cert-error interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern void testGatewayConnection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier);
        
        /// <summary>
        /// eVal is an OblaTor.HostNotification enum and is marshaled as its underlying integer.
        /// eFlags and bEnable are declared as plain ints rather than an enum and a bool, so callers
        /// pass numeric values and the compiler checks nothing about them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern void enableChangeNotifications([global::System.Runtime.InteropServices.In()] OblaTor.HostNotification eVal, [global::System.Runtime.InteropServices.In()] int eFlags, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [global::System.Runtime.InteropServices.In()] int bEnable);
        
        /// <summary>
        /// The result is marshaled as a bare IUnknown into object. The caller must cast it to the
        /// interface it expects; casting a COM object to a COM interface performs QueryInterface,
        /// and if that interface is not supported the cast throws InvalidCastException.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern object getWMIServices([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQuery);
        
        /// <summary>
        /// Returns a runtime-callable wrapper typed to PRXCMNLib.IProxyDiagnostics. The COM object
        /// lives on as long as that wrapper is referenced or until it is released explicitly.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern PRXCMNLib.IProxyDiagnostics getHostDiagnostics();
        
        /// <summary>
        /// Same pattern as getHostDiagnostics: no arguments, and an interface pointer comes back
        /// already typed to the PRXCMNLib interface.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern PRXCMNLib.IProxyActiveHostConnections getActiveHostConnections();
        
        /// <summary>
        /// The one connection getter whose result type is declared in OblaTor rather than
        /// PRXCMNLib, so the wrapper uses this assembly's interop definition of it.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern OblaTor.IProxyHAGatewayCtrlConnections getActiveGatewayCtrlConnections();
        
        /// <summary>
        /// tokenHandle is passed by value as a 32-bit int, not as a SafeHandle. The managed side
        /// therefore neither keeps the handle open nor closes it; its lifetime is entirely the
        /// caller's concern.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern void SetImpersonationToken([global::System.Runtime.InteropServices.In()] int tokenHandle);
        
        /// <summary>
        /// Takes no argument. By name it undoes SetImpersonationToken, but the stub enforces no
        /// pairing between the two.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern void ResetImpersonation();
        
        /// <summary>
        /// bstrPath is sent as a BSTR and the result comes back typed to
        /// PRXCMNLib.IProxyManagementClass. A failure to resolve the path can only surface as an
        /// exception.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern PRXCMNLib.IProxyManagementClass GetProxyManagementClass([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// Mirrors GetProxyManagementClass but takes a query string, and returns a searcher
        /// interface instead of a class interface.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern PRXCMNLib.IProxyManagementObjectSearcher GetProxyManagementObjectSearcher([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQuery);
        
        /// <summary>
        /// Returns nothing, so whatever this call produces is not handed back by the call itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern void beginSysInfoReport();
        
        /// <summary>
        /// eType is an OblaTor.HostReportType enum, marshaled as its underlying integer; the result
        /// comes back typed to OblaTor.IProxyHAHostReports.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern OblaTor.IProxyHAHostReports getHostReports([global::System.Runtime.InteropServices.In()] OblaTor.HostReportType eType);
        
        /// <summary>
        /// Only the file name crosses, as a BSTR. The managed stub neither checks nor opens the
        /// file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern void installHostUpgrade([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// From here on, the class implements IProxyHA2 explicitly. These members carry no DispId
        /// of their own and are reachable only through a reference typed as IProxyHA2 or an
        /// interface derived from it, such as ProxyHA. settings has only a getter, so it cannot be
        /// assigned through IProxyHA2.
        /// </summary>
        extern PRXCMNLib.IProxyHostSettings OblaTor.IProxyHA2.settings {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR getter; a null BSTR from the COM side arrives as a null string, not an
        /// empty one.
        /// </summary>
        extern string OblaTor.IProxyHA2.controlID {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Same read-only BSTR marshaling as controlID.
        /// </summary>
        extern string OblaTor.IProxyHA2.workstationID {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only; it returns a PRXCMNLib.IProxyVersion interface and has no public counterpart
        /// on the class.
        /// </summary>
        extern PRXCMNLib.IProxyVersion OblaTor.IProxyHA2.Version {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// It has the same IProxyStation type that connectToHost takes as pHost, so a value read
        /// here type-checks as an argument there.
        /// </summary>
        extern PRXCMNLib.IProxyStation OblaTor.IProxyHA2.currentStation {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Has both a getter and a setter. The setter accepts any PRXCMNLib.IProxyCustomization,
        /// and ProxyHACustomizationClass implements that interface.
        /// </summary>
        extern PRXCMNLib.IProxyCustomization OblaTor.IProxyHA2.customization {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the value in as an interface pointer, with the same marshaling the
            // getter uses on the way out.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read-only; it returns a PRXCMNLib.IProxyHostStatus interface.
        /// </summary>
        extern PRXCMNLib.IProxyHostStatus OblaTor.IProxyHA2.status {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// It has no MarshalAs attribute because an enum needs none: the ConnectState value is read
        /// back as its underlying integer and cast to the enum. A number not named in ConnectState
        /// still arrives, as an unnamed enum value.
        /// </summary>
        extern OblaTor.ConnectState OblaTor.IProxyHA2.connectStatus {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A plain int in both directions. The managed side adds no range check, so zero or a
        /// negative value reaches the COM object unchanged.
        /// </summary>
        extern int OblaTor.IProxyHA2.deadConnectionTimeout {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read as an int rather than a bool, so callers compare the number themselves.
        /// </summary>
        extern int OblaTor.IProxyHA2.isEncrypted {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This stub has the same signature as the public connectToHost but is a separate one. Any
        /// marshaling change made to one must be mirrored in the other, or IProxyHA2 callers and
        /// class-typed callers will pass arguments differently.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.connectToHost([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        
        /// <summary>
        /// Explicit counterpart of connectToHostByName, with the same three BSTR arguments in the
        /// same order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.connectToHostByName([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
        
        /// <summary>
        /// Explicit counterpart of connectToHostViaGateway. Its five parameters must stay in step
        /// with the public declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.connectToHostViaGateway([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHostKey, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        
        /// <summary>
        /// Explicit counterpart of connectToSelf.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.connectToSelf([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
        
        /// <summary>
        /// Explicit counterpart of connectToSelfInstance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.connectToSelfInstance([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
        
        /// <summary>
        /// Explicit counterpart of connectToSelfInProc.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.connectToSelfInProc([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
        
        /// <summary>
        /// Explicit counterpart of disconnect; no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.disconnect();
        
        /// <summary>
        /// Explicit counterpart of terminateConnection; no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.terminateConnection();
        
        /// <summary>
        /// Explicit counterpart of beginLocalRecording, with the same BSTR, double, BSTR order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.beginLocalRecording([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [global::System.Runtime.InteropServices.In()] double dSeconds, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExtensionTag);
        
        /// <summary>
        /// Explicit counterpart of endLocalRecording.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.endLocalRecording();
        
        /// <summary>
        /// Explicit counterpart of pauseScreenCapture. Its three ints and two BSTRs must keep the
        /// public order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.pauseScreenCapture([global::System.Runtime.InteropServices.In()] int lFlags, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [global::System.Runtime.InteropServices.In()] int lTextAttributes, [global::System.Runtime.InteropServices.In()] int lWhitespaceAttributes, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrReserved);
        
        /// <summary>
        /// Explicit counterpart of resumeScreenCapture.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.resumeScreenCapture();
        
        /// <summary>
        /// Read-only, and reachable only through IProxyHA2; no public method on the class returns
        /// this interface.
        /// </summary>
        extern PRXCMNLib.IProxyEncryptionState OblaTor.IProxyHA2.encryptionState {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only; it returns the same IProxyCertError type that connectToHost and
        /// connectToHostViaGateway accept as an argument.
        /// </summary>
        extern PRXCMNLib.IProxyCertError OblaTor.IProxyHA2.certError {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// An int with both get and set, so callers pass and read numeric values rather than a
        /// bool.
        /// </summary>
        extern int OblaTor.IProxyHA2.displayMessages {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A read-write BSTR: the setter sends a null string as a null BSTR, and the getter can
        /// hand back null.
        /// </summary>
        extern string OblaTor.IProxyHA2.appname {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Explicit counterpart of resendHostStatusToGateways.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.resendHostStatusToGateways();
        
        /// <summary>
        /// Explicit counterpart of testGatewayConnection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.testGatewayConnection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProtocol, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGatewayStationSpecifier);
        
        /// <summary>
        /// Explicit counterpart of enableChangeNotifications, with the same enum, int, BSTR and int
        /// order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.enableChangeNotifications([global::System.Runtime.InteropServices.In()] OblaTor.HostNotification eVal, [global::System.Runtime.InteropServices.In()] int eFlags, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [global::System.Runtime.InteropServices.In()] int bEnable);
        
        /// <summary>
        /// Explicit counterpart of getWMIServices. Its result is likewise a bare IUnknown that the
        /// caller must cast.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern object OblaTor.IProxyHA2.getWMIServices([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQuery);
        
        /// <summary>
        /// Has the same IProxyHostSettings type as settings but is a separate COM property, so the
        /// two getters may return different objects.
        /// </summary>
        extern PRXCMNLib.IProxyHostSettings OblaTor.IProxyHA2.settingsForTerminalServices {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Explicit counterpart of getHostDiagnostics.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern PRXCMNLib.IProxyDiagnostics OblaTor.IProxyHA2.getHostDiagnostics();
        
        /// <summary>
        /// Explicit counterpart of getActiveHostConnections.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern PRXCMNLib.IProxyActiveHostConnections OblaTor.IProxyHA2.getActiveHostConnections();
        
        /// <summary>
        /// Explicit counterpart of getActiveGatewayCtrlConnections.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern OblaTor.IProxyHAGatewayCtrlConnections OblaTor.IProxyHA2.getActiveGatewayCtrlConnections();
        
        /// <summary>
        /// Explicit counterpart of SetImpersonationToken; the handle is again a by-value int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.SetImpersonationToken([global::System.Runtime.InteropServices.In()] int tokenHandle);
        
        /// <summary>
        /// Explicit counterpart of ResetImpersonation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.ResetImpersonation();
        
        /// <summary>
        /// Explicit counterpart of GetProxyManagementClass.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern PRXCMNLib.IProxyManagementClass OblaTor.IProxyHA2.GetProxyManagementClass([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// Explicit counterpart of GetProxyManagementObjectSearcher.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern PRXCMNLib.IProxyManagementObjectSearcher OblaTor.IProxyHA2.GetProxyManagementObjectSearcher([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQuery);
        
        /// <summary>
        /// Explicit counterpart of beginSysInfoReport.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.beginSysInfoReport();
        
        /// <summary>
        /// Explicit counterpart of getHostReports.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern OblaTor.IProxyHAHostReports OblaTor.IProxyHA2.getHostReports([global::System.Runtime.InteropServices.In()] OblaTor.HostReportType eType);
        
        /// <summary>
        /// Explicit counterpart of installHostUpgrade.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void OblaTor.IProxyHA2.installHostUpgrade([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Read-only, with no public counterpart; it returns a PRXCMNLib.IProxyServerAuthInfo
        /// interface.
        /// </summary>
        extern PRXCMNLib.IProxyServerAuthInfo OblaTor.IProxyHA2.serverAuthInfo {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Unlike every other public method here, it carries no DispIdAttribute and is not an
        /// explicit implementation. It is still an InternalCall stub, taking one credentials BSTR
        /// like the connectToSelf variants.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void connectToLoadSimulatorSettings([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCredentials);
    }
}
