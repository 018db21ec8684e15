/*
 * Declares the contract for remote printing connection events: named dispatch IDs, one managed
 * delegate type per event, and the IDispatch source interface that the COM server calls. The sink
 * helper implements that interface and forwards each call to a delegate of the matching type,
 * while the event provider subscribes helpers at the server's connection point. The DispIDs on the
 * interface methods must equal the numbers the server raises, or a call will not reach the
 * matching method.
 */
namespace PRXRP9Lib {
    
    
    /// <summary>
    /// Names for dispatch IDs; the five interface methods below use 100, 101, 102, 107 and 112 from
    /// this set.
    /// </summary>
    public enum ProxyRemotePrintingEventsDispIDs {
        
        DID_PR9__PE_ONCONNECTSUCCEEDED = 100,
        
        DID_PR9__PE_ONCONNECTFAILED = 101,
        
        DID_PR9__PE_ONDISCONNECT = 102,
        
        DID_PR9__PE_ONCONNECTPROGRESS = 107,
        
        DID_PR9__PE_ONSTARTDOC = 110,
        
        DID_PR9__PE_ONENDDOC = 111,
        
        DID_PR9__PE_ONCANCEL = 112,
        
        DID_PR9__PE_ONHELPINFO = 113,
    }
    
    /// <summary>
    /// Not exposed to COM; these delegates exist only for managed subscribers added through the
    /// event provider.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ProxyRemotePrintingEvents_onConnectSucceededEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ProxyRemotePrintingEvents_onConnectFailedEventHandler(int hr);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ProxyRemotePrintingEvents_onDisconnectEventHandler(int hrResult);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ProxyRemotePrintingEvents_onConnectProgressEventHandler([System.Runtime.InteropServices.In()] int nProgress);
    
    /// <summary>
    /// Dispatch-only and non-extensible, so the server reaches these methods by DispID through
    /// IDispatch::Invoke rather than through vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("F632353F-2910-11E2-A0AC-005056C00008")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _ProxyRemotePrintingEvents {
        
        [
            System.Runtime.InteropServices.DispIdAttribute(100),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        void onConnectSucceeded();
        
        /// <summary>
        /// The int arguments of onConnectFailed and onDisconnect are passed to handlers unchanged
        /// by the sink helper.
        /// </summary>
        [
            System.Runtime.InteropServices.DispIdAttribute(101),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        void onConnectFailed(int hr);
        
        [
            System.Runtime.InteropServices.DispIdAttribute(102),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        void onDisconnect(int hrResult);
        
        [
            System.Runtime.InteropServices.DispIdAttribute(107),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        void onConnectProgress([System.Runtime.InteropServices.In()] int nProgress);
        
        [
            System.Runtime.InteropServices.DispIdAttribute(112),
            System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        void onCancel();
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ProxyRemotePrintingEvents_onCancelEventHandler();
}
