namespace OblaTor
{
    /// <summary>
    /// Coclass interface for the host agent. Because of CoClassAttribute, `new ProxyHA()` compiles
    /// to creating a ProxyHAClass, so callers can stay typed to this interface. It carries the same
    /// GUID as ProxyHAClass; the events come through _ProxyHAEvents_Event, whose source is named by
    /// the class's own ComSourceInterfaces list.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F6323145-2910-11E2-A0AC-005056C00008")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ProxyHAClass))]
    public interface ProxyHA : IProxyHA, _ProxyHAEvents_Event, IProxyHA2 {
    }
}
