#pragma warning disable 1591

namespace ProxyFTLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID makes the runtime bind the interface to the native interface of
    /// that identifier instead of providing an implementation. Declaration order sets the vtable
    /// slot order, so members must not be reordered, inserted or removed.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("D1290B99-156A-11D4-8356-00105A6BC646")]
    [TypeLibTypeAttribute(((short)(4288)))]
    public interface IProxyFT_v4
    {
        /// <summary>
        /// The operation methods use DispIds 100–113, apart from the property range 1–29, so
        /// late-bound callers that dispatch by number reach the right member. Each number must stay
        /// unique across the interface.
        /// </summary>
        [DispId(100)]
        void connectToHost([In] [MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost);
        [DispId(101)]
        void connectToHostByName([In] [MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In] [MarshalAs(UnmanagedType.BStr)] string bstrStationSpecifier, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        /// <summary>
        /// The gateway variant passes the host key separately from the gateway specifier, and all
        /// four strings are marshalled as BSTRs.
        /// </summary>
        [DispId(102)]
        void connectToHostViaGateway([In] [MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In] [MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In] [MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [DispId(103)]
        void disconnect();
        [DispId(104)]
        void refresh();
        [DispId(105)]
        void selectAll();
        [DispId(106)]
        void get();
        [DispId(107)]
        void put();
        [DispId(108)]
        void del();
        [DispId(109)]
        void rename();
        [DispId(110)]
        void move();
        [DispId(111)]
        void listDir();
        [DispId(112)]
        void createDir();
        [DispId(113)]
        void cancel();
        
        /// <summary>
        /// Each accessor repeats its property's DispId, so get and put map to the same dispatch
        /// member. This block counts down from 28 before the rest start at 1. Late binding looks
        /// only at the numbers, while the vtable still follows declaration order.
        /// </summary>
        [DispId(28)]
        int deadConnectionTimeout
        {
            [DispId(28)]
            get;
            [DispId(28)]
            [param: In()]
            set;
        }
        
        [DispId(27)]
        int encryptConnections
        {
            [DispId(27)]
            get;
            [DispId(27)]
            [param: In()]
            set;
        }
        
        [DispId(26)]
        bool displayMessages
        {
            [DispId(26)]
            get;
            [DispId(26)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// There is no setter, so callers can poll this value but cannot assign it.
        /// </summary>
        [DispId(25)]
        bool isBusy
        {
            [DispId(25)]
            get;
        }
        
        [DispId(1)]
        PRXCMNLib.IProxyStation currentStation
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The pane comes back as an interface pointer wrapped as a ProxyFTPane reference. There is
        /// no setter, so callers cannot replace it.
        /// </summary>
        [DispId(2)]
        ProxyFTPane leftPane
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(3)]
        ProxyFTPane rightPane
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(4)]
        bool enableGet
        {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In()]
            set;
        }
        
        [DispId(5)]
        bool enablePut
        {
            [DispId(5)]
            get;
            [DispId(5)]
            [param: In()]
            set;
        }
        
        [DispId(6)]
        bool enableDelete
        {
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In()]
            set;
        }
        
        [DispId(7)]
        bool enableRename
        {
            [DispId(7)]
            get;
            [DispId(7)]
            [param: In()]
            set;
        }
        
        [DispId(8)]
        bool enableMove
        {
            [DispId(8)]
            get;
            [DispId(8)]
            [param: In()]
            set;
        }
        
        [DispId(9)]
        bool enableListDir
        {
            [DispId(9)]
            get;
            [DispId(9)]
            [param: In()]
            set;
        }
        
        [DispId(10)]
        bool enableCreateDir
        {
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In()]
            set;
        }
        
        [DispId(11)]
        int splitterWidth
        {
            [DispId(11)]
            get;
            [DispId(11)]
            [param: In()]
            set;
        }
        
        [DispId(12)]
        int splitterHeight
        {
            [DispId(12)]
            get;
            [DispId(12)]
            [param: In()]
            set;
        }
        
        [DispId(13)]
        bool viewAttributes
        {
            [DispId(13)]
            get;
            [DispId(13)]
            [param: In()]
            set;
        }
        
        [DispId(14)]
        bool viewHiddenSystemFiles
        {
            [DispId(14)]
            get;
            [DispId(14)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The isEnabled group is read-only and separate from the writable enable switches above.
        /// Each has its own DispId (15–22), so they are distinct dispatch members, not aliases.
        /// </summary>
        [DispId(15)]
        bool isEnabledGet
        {
            [DispId(15)]
            get;
        }
        
        [DispId(16)]
        bool isEnabledPut
        {
            [DispId(16)]
            get;
        }
        
        [DispId(17)]
        bool isEnabledDelete
        {
            [DispId(17)]
            get;
        }
        
        [DispId(18)]
        bool isEnabledRename
        {
            [DispId(18)]
            get;
        }
        
        [DispId(19)]
        bool isEnabledMove
        {
            [DispId(19)]
            get;
        }
        
        [DispId(20)]
        bool isEnabledListDir
        {
            [DispId(20)]
            get;
        }
        
        [DispId(21)]
        bool isEnabledCreateDir
        {
            [DispId(21)]
            get;
        }
        
        [DispId(22)]
        bool isEnabledSelectAll
        {
            [DispId(22)]
            get;
        }
        
        [DispId(23)]
        PRXCMNLib.IProxyVersion Version
        {
            [DispId(23)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(24)]
        PRXCMNLib.IProxyCustomization customization
        {
            [DispId(24)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter passes the interface pointer in to the native object, so that object
            // receives the caller's reference.
            [DispId(24)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(29)]
        bool isEncrypted
        {
            [DispId(29)]
            get;
        }
    }

    /// <summary>
    /// Each member is a distinct power of two, so values combine with bitwise OR. For example,
    /// connect plus connect-failed messages is 1 | 8 = 9, and displayAllMessages is 63, the OR of
    /// all six single flags (1+2+4+8+16+32).
    /// </summary>
    public enum ProxyDisplayMessages
    {
        displayNoMessages = 0,
        displayConnectMessages = 1,
        displayCertErrorMessages = 2,
        displayHostMessages = 4,
        displayConnectFailedMessages = 8,
        displayCredentialsPrompt = 16,
        displayDisconnectMessages = 32,
        displayAllMessages = 63,
    }

    /// <summary>
    /// ComVisible(false) hides the delegate from COM. Handlers receive a numeric identifier and a
    /// message string marshalled from a BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ProxyFTEvents_onTransportErrorEventHandler([In] int nID, [In] [MarshalAs(UnmanagedType.BStr)] string strMessage);
}
