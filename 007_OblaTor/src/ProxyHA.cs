namespace OblaTor
{
    /// <summary>
    /// Coclass interface for the host agent. Because of CoClassAttribute, `new ProxyHA()` compiles
    /// to creating a ProxyHAClass, so callers can stay typed to this interface. It carries the same
    /// GUID as ProxyHAClass, and the event source named here must match the class's own
    /// ComSourceInterfaces list, or event hookup will not see the events the COM object raises.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F6323145-2910-11E2-A0AC-005056C00008")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ProxyHAClass))]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(OblaTor._ProxyHAEvents))]
    public interface ProxyHA : IProxyHA, _ProxyHAEvents_Event, IProxyHA2 {
    }
}
