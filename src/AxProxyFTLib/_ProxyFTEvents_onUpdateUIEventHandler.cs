/*
 * Signature for UI update handlers, receiving the dispid given by the callback.
 */
namespace AxProxyFTLib
{
    public delegate void _ProxyFTEvents_onUpdateUIEventHandler(object sender, _ProxyFTEvents_onUpdateUIEvent e);
}
