/*
 * Declares the managed view of an unmanaged COM viewer interface, so .NET code can drive the
 * underlying control through a runtime callable wrapper. A caller casts a COM object to
 * IProxyViewer5; the runtime queries for the GUID below and then makes early-bound calls through
 * vtable slots in declaration order, while late-bound IDispatch callers reach the same members by
 * their DispIds. The members cover connecting to stations directly, by name, through a gateway or
 * to recorded sessions, controlling playback, copying regions, managing input control and reading
 * viewer state. Strings cross as BSTRs and object arguments as interface pointers, and since no
 * method sets PreserveSig, a failing HRESULT surfaces as a managed exception rather than a return
 * value.
 */
namespace ProxyCtlLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means there is no managed implementation; every instance is a wrapper around an
    /// object created by COM. With no InterfaceType attribute, the runtime treats the interface as
    /// dual, so both the vtable layout and the DispIds below must match the unmanaged definition.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("D1290C2E-156A-11D4-8356-00105A6BC646")]
    public interface IProxyViewer5 : IProxyViewer4 {
        
        /// <summary>
        /// For a ComImport interface, inheriting IProxyViewer4 does not add its members to this
        /// vtable, so the slot layout is exactly the members listed here, in this order. Moving,
        /// inserting or deleting one shifts every later slot and sends early-bound calls to the
        /// wrong unmanaged method, even if the DispIds stay correct.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ProxyCtlLib.DisplayMode currentDisplayMode {
            get;
        }
        
        /// <summary>
        /// With no MarshalAs, the getter returns the raw 32-bit value unchanged; it is not
        /// converted to bool, so callers must interpret the integer themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int canCopyText {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int canCopyGraphics {
            get;
        }
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed by another
        /// interop library. Casting it to an interface the object does not implement fails at the
        /// cast, not here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        PRXCMNLib.IProxyStation currentStation {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Unlike most properties here, this one is read-write. The setter passes an interface
        /// pointer inward only, and the getter returns whatever object the control currently holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        ProxyCtlLib.IProxySettings settings {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Both session values are plain doubles copied by value; their units are whatever the
        /// unmanaged control defines. They sit beside seek and synchronize, which also take
        /// doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double sessionLength {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        double sessionPosition {
            get;
        }
        
        /// <summary>
        /// Takes a station object rather than strings. connectToHostEx further down is the same
        /// call with an added certificate-error object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void connectToHost(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PRXCMNLib.IProxyStation pHost);
        
        /// <summary>
        /// Each string is marshaled as a BSTR for the duration of the call only. A null managed
        /// string becomes a null BSTR, and how that is handled is up to the callee.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void connectToHostByName(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrProtocol, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrStationSpecifier, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrCredentials);
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        void rebootHost();
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        void checkpointHost();
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        void disconnect();
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        void enterMarkMode();
        
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        void exitMarkMode();
        
        /// <summary>
        /// Text and graphics copies take the same four integer corners, and copyGraphicsEx at the
        /// end adds a flags argument. Each int is passed by value with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        void copyText(
                    [System.Runtime.InteropServices.In()] int x1, 
                    [System.Runtime.InteropServices.In()] int y1, 
                    [System.Runtime.InteropServices.In()] int x2, 
                    [System.Runtime.InteropServices.In()] int y2);
        
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        void copyGraphics(
                    [System.Runtime.InteropServices.In()] int x1, 
                    [System.Runtime.InteropServices.In()] int y1, 
                    [System.Runtime.InteropServices.In()] int x2, 
                    [System.Runtime.InteropServices.In()] int y2);
        
        /// <summary>
        /// Unlike the copy methods, the four corners come back through out parameters that the
        /// callee writes. If the call fails, the exception means the caller never reads them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        void getExtents(
                    out int x1, 
                    out int y1, 
                    out int x2, 
                    out int y2);
        
        /// <summary>
        /// DispIds only need to be unique, not contiguous, so the jump from 109 to 111 has no
        /// effect on either vtable or late-bound dispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        void connectToHostViaGateway(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrProtocol, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrGatewayStationSpecifier, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrHostKey, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrCredentials);
        
        /// <summary>
        /// Same four-string shape as connectToHostViaGateway, with a session key in place of the
        /// host key. Argument order must match the unmanaged signature because parameters are
        /// passed by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void connectToRecordedSession(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrProtocol, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrGatewayStationSpecifier, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrSessionKey, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrCredentials);
        
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        void pause();
        
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void resume();
        
        /// <summary>
        /// The factor is passed as a double by value; this interface does not restrict its range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void fastForward(
                    [System.Runtime.InteropServices.In()] double dFactor);
        
        /// <summary>
        /// seek and synchronize each take a single double, which makes them easy to confuse because
        /// their DispIds are 117 and 120.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        void seek(
                    [System.Runtime.InteropServices.In()] double dPosition);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        void synchronize(
                    [System.Runtime.InteropServices.In()] double dTime);
        
        /// <summary>
        /// Takes only two file paths and no protocol, gateway or credentials, unlike the
        /// connectToRecordedSessionFile variants further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        void playRecordedSessionFile(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrSessionFile, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrIndexFile);
        
        /// <summary>
        /// DispId 8 is declared after the 121 method. For early-bound calls, position in this list
        /// decides the slot, and the DispId matters only for IDispatch calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string controlID {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This property has DispId 10 but is declared before hasInputControl, which has DispId 9.
        /// That order reflects the vtable layout and must not be changed to match the numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string workstationID {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int hasInputControl {
            get;
        }
        
        /// <summary>
        /// The argument is passed as a raw int, so callers supply the integer the unmanaged side
        /// expects instead of a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void takeInputControl(
                    [System.Runtime.InteropServices.In()] int bUnconditional);
        
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        void releaseInputControl();
        
        /// <summary>
        /// DispId -515 is the standard stock DISPID for a control's window handle. Here it is
        /// exposed as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-515)]
        int Hwnd {
            get;
        }
        
        /// <summary>
        /// Marshaled as IDispatch and typed object, so callers either use late binding, such as
        /// dynamic, or cast to an interface the object supports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        object Palette {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        PRXCMNLib.IProxyVersion Version {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        PRXCMNLib.IProxyCustomization customization {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The key is passed as an unsigned 8-bit byte and the flags as a raw int. Neither value is
        /// checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        void sendKey(
                    [System.Runtime.InteropServices.In()] byte bVk, 
                    [System.Runtime.InteropServices.In()] int dwFlags);
        
        /// <summary>
        /// DispId -518 is the standard stock DISPID for a caption. The getter returns a BSTR that
        /// the marshaler turns into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-518)]
        string Caption {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int isEncrypted {
            get;
        }
        
        /// <summary>
        /// getClipboard and putClipboard take no arguments, so any data they move does not pass
        /// through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        void getClipboard();
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void putClipboard();
        
        /// <summary>
        /// Same as connectToRecordedSession except the third string is a file name instead of a
        /// session key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        void connectToRecordedSessionFile(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrProtocol, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrGatewayStationSpecifier, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrFilename, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrCredentials);
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void scrollToPoint(
                    [System.Runtime.InteropServices.In()] int x, 
                    [System.Runtime.InteropServices.In()] int y);
        
        /// <summary>
        /// The Ex connect methods repeat earlier signatures with a trailing IProxyCertError
        /// argument. They are declared after all the older members and have higher DispIds, so they
        /// occupy later vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void connectToHostEx(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PRXCMNLib.IProxyStation pHost, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PRXCMNLib.IProxyCertError pCertError);
        
        /// <summary>
        /// Shares the first four strings with connectToHostViaGateway; only the certificate-error
        /// object is new.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void connectToHostViaGatewayEx(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrProtocol, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrGatewayStationSpecifier, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrHostKey, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrCredentials, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PRXCMNLib.IProxyCertError pCertError);
        
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void connectToRecordedSessionEx(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrProtocol, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrGatewayStationSpecifier, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrSessionKey, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrCredentials, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PRXCMNLib.IProxyCertError pCertError);
        
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void connectToRecordedSessionFileEx(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrProtocol, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrGatewayStationSpecifier, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrFilename, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string bstrCredentials, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    PRXCMNLib.IProxyCertError pCertError);
        
        /// <summary>
        /// Read-only interface-typed properties like this one return a new wrapper reference on
        /// each get. Callers that need a stable object should keep the one they received.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        PRXCMNLib.IProxyEncryptionState encryptionState {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        PRXCMNLib.IProxyCertError certError {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The flags enum is marshaled as its underlying integer. Values must therefore match the
        /// unmanaged constants bit for bit, because no translation happens at the boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void copyGraphicsEx(
                    [System.Runtime.InteropServices.In()] int x1, 
                    [System.Runtime.InteropServices.In()] int y1, 
                    [System.Runtime.InteropServices.In()] int x2, 
                    [System.Runtime.InteropServices.In()] int y2, 
                    [System.Runtime.InteropServices.In()] ProxyCtlLib.CopyGraphicsExFlags lFlags);
    }
}
