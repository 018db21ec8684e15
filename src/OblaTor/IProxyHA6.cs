/*
 * Declares a hidden, dual COM interface, identified by its IID, through which managed code drives
 * a proxy host object. Through it callers read the host's settings, identity, version, station,
 * status and encryption state; connect directly, by name or through a gateway; and control
 * recording, change notifications and screen-capture pausing. Each member is an InternalCall stub
 * that the runtime forwards to the underlying COM object, bound either through the vtable in
 * declaration order or through IDispatch by DispId. Strings cross as BSTRs and objects as
 * interface pointers, and a failing HRESULT is raised as an exception rather than returned.
 */
namespace OblaTor {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID binds the interface to an existing COM interface instead of
    /// defining a new managed one. FDual makes members callable both through the vtable and through
    /// IDispatch. FDispatchable marks it as derived from IDispatch, and FNonExtensible limits its
    /// dispatch members to those declared here.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("D1290C7E-156A-11D4-8356-00105A6BC646")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IProxyHA6 : OblaTor.IProxyHA5 {
        
        /// <summary>
        /// Getter only; the marshaler wraps the returned interface pointer in a runtime-callable
        /// wrapper, and callers reach the settings through PRXCMNLib.IProxyHostSettings.
        /// </summary>
        [DispIdAttribute(1)]
        PRXCMNLib.IProxyHostSettings settings {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR that the marshaler converts into a managed string; a null BSTR
        /// arrives as null, so callers should check before using it.
        /// </summary>
        [DispIdAttribute(2)]
        string controlID {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(3)]
        string workstationID {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Typed as PRXCMNLib.IProxyVersion, not a number or string, so its parts are read through
        /// that interface.
        /// </summary>
        [DispIdAttribute(4)]
        PRXCMNLib.IProxyVersion Version {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispIds skip from 4 to 6 here; late-bound callers must use the declared ids, never a
        /// count of members.
        /// </summary>
        [DispIdAttribute(6)]
        PRXCMNLib.IProxyStation currentStation {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(7)]
        PRXCMNLib.IProxyCustomization customization {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes the interface pointer as input only, so nothing is marshaled back
            // to the caller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispIdAttribute(10)]
        PRXCMNLib.IProxyHostStatus status {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Typed as PRXCMNLib.IProxyComponents, so callers reach this value through that interface.
        /// </summary>
        [DispIdAttribute(11)]
        PRXCMNLib.IProxyComponents configuration {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Exposed as a plain 32-bit int with no marshaling attribute and no declared range, so
        /// callers should not assume only 0 or 1.
        /// </summary>
        [DispIdAttribute(12)]
        int accessControlPanelLocal {
            [DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ConnectState crosses as its underlying integer; a value the enum does not name still
        /// arrives unchanged, so a switch on it needs a default branch.
        /// </summary>
        [DispIdAttribute(14)]
        ConnectState connectStatus {
            [DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// An int-typed property with its own DispId 15; displayMessagesEx, DispId 21, is declared
        /// separately with the ProxyDisplayMessages type.
        /// </summary>
        [DispIdAttribute(15)]
        int displayMessages {
            [DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(15)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-write int with no unit in the declaration; the setter passes the value in only.
        /// </summary>
        [DispIdAttribute(17)]
        int deadConnectionTimeout {
            [DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(17)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Declared after DispId 17 although its id is 16. Vtable slots follow declaration order,
        /// not DispId order, so swapping these two would send early-bound calls to the wrong
        /// member.
        /// </summary>
        [DispIdAttribute(16)]
        int encryptConnections {
            [DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(16)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Getter only, with its own DispId apart from the read-write encryptConnections.
        /// </summary>
        [DispIdAttribute(18)]
        int isEncrypted {
            [DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Declared void because the marshaler consumes the HRESULT; a failure code is thrown as an
        /// exception instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(100)]
        void connectToHost(
                        [In()]
                        [MarshalAs(UnmanagedType.Interface)]
                        PRXCMNLib.IProxyStation pHost);
        
        /// <summary>
        /// The three strings are positional BSTRs; a null argument is passed as a null BSTR, not an
        /// empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(101)]
        void connectToHostByName(
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrProtocol, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrStationSpecifier, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrCredentials);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(102)]
        void connectToSelf(
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrCredentials);
        
        /// <summary>
        /// Takes no arguments; it is a separate member from terminateConnection, DispId 104, with
        /// its own vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(103)]
        void disconnect();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(104)]
        void terminateConnection();
        
        /// <summary>
        /// The flag is a 32-bit int, not a managed bool, so callers pass its numeric value
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(105)]
        void enableSettingsChangeNotifications(
                        [In()]
                        int bEnable);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(106)]
        void visualEffectsComplete();
        
        /// <summary>
        /// All four strings share one type, so swapping the gateway specifier and the host key
        /// still compiles but sends the values to the wrong parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(111)]
        void connectToHostViaGateway(
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrProtocol, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrGatewayStationSpecifier, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrHostKey, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrCredentials);
        
        /// <summary>
        /// dSeconds crosses as an 8-byte double, and the file name is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(120)]
        void beginLocalRecording(
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrFileName, 
                        [In()]
                        double dSeconds);
        
        /// <summary>
        /// Takes no arguments; it is the counterpart member beside beginLocalRecording.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(121)]
        void endLocalRecording();
        
        /// <summary>
        /// Same four positional BSTRs as connectToHostViaGateway, plus a PRXCMNLib.IProxyCertError
        /// pointer passed in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(122)]
        void connectToHostViaGatewayEx(
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrProtocol, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrGatewayStationSpecifier, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrHostKey, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrCredentials, 
                        [In()]
                        [MarshalAs(UnmanagedType.Interface)]
                        PRXCMNLib.IProxyCertError pCertError);
        
        /// <summary>
        /// Adds a certificate-error interface pointer after the station; both are input-only
        /// interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(123)]
        void connectToHostEx(
                        [In()]
                        [MarshalAs(UnmanagedType.Interface)]
                        PRXCMNLib.IProxyStation pHost, 
                        [In()]
                        [MarshalAs(UnmanagedType.Interface)]
                        PRXCMNLib.IProxyCertError pCertError);
        
        /// <summary>
        /// DispId 19 sits after methods numbered 100 to 123. Its vtable slot comes from this
        /// position, so inserting members above it shifts every later early-bound call.
        /// </summary>
        [DispIdAttribute(19)]
        PRXCMNLib.IProxyEncryptionState encryptionState {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Getter only, typed as the same PRXCMNLib.IProxyCertError interface that the Ex connect
        /// methods accept.
        /// </summary>
        [DispIdAttribute(20)]
        PRXCMNLib.IProxyCertError certError {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Typed as the ProxyDisplayMessages enum, which crosses as its integer value, so unnamed
        /// values pass through unchanged.
        /// </summary>
        [DispIdAttribute(21)]
        ProxyDisplayMessages displayMessagesEx {
            [DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(21)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-write BSTR; both directions convert between managed strings and BSTRs, and null
        /// maps to a null BSTR.
        /// </summary>
        [DispIdAttribute(22)]
        string appname {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(22)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; failures arrive only as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(124)]
        void resendHostStatusToGateways();
        
        /// <summary>
        /// Returns an OblaTor.IProxyHAGatewayCtrlConnections from this namespace rather than a
        /// PRXCMNLib type, wrapped for managed use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(125)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OblaTor.IProxyHAGatewayCtrlConnections getActiveGatewayCtrlConnections();
        
        /// <summary>
        /// Four input-only arguments: a HostNotification enum value, a raw int of flags, a BSTR key
        /// and an int flag. Their meaning is fixed by the COM object, not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(126)]
        void enableChangeNotifications(
                        [In()]
                        OblaTor.HostNotification eVal, 
                        [In()]
                        int eFlags, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrKey, 
                        [In()]
                        int bEnable);
        
        /// <summary>
        /// Like the other enable methods, the single int flag is passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(127)]
        void enableStatusChangeNotifications(
                        [In()]
                        int bEnable);
        
        /// <summary>
        /// Takes the protocol and gateway specifier in the same order as the gateway connect
        /// methods, but no host key or credentials.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(128)]
        void testGatewayConnection(
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrProtocol, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrGatewayStationSpecifier);
        
        /// <summary>
        /// Int flag passed by value; any HRESULT failure surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(129)]
        void enableHostStatusReportProgressNotifications(
                        [In()]
                        int bEnable);
        
        /// <summary>
        /// The result is marshaled as IUnknown and typed object, so callers must cast it to the
        /// interface they need, which makes the runtime query the COM object for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(133)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getWMIServices(
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrQuery);
        
        /// <summary>
        /// Five positional input-only arguments. The two attribute ints are raw 32-bit values whose
        /// encoding this declaration does not define, and two BSTRs flank them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(134)]
        void pauseScreenCapture(
                        [In()]
                        int lFlags, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrMessage, 
                        [In()]
                        int lTextAttributes, 
                        [In()]
                        int lWhitespaceAttributes, 
                        [In()]
                        [MarshalAs(UnmanagedType.BStr)]
                        string bstrReserved);
        
        /// <summary>
        /// Takes no arguments; it is declared last, so it holds the final vtable slot of this
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(135)]
        void resumeScreenCapture();
    }
}
