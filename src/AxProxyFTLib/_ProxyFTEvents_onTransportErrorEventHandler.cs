/*
 * Signature for transport error handlers, receiving the nID and strMessage values.
 */
namespace AxProxyFTLib
{
    public delegate void _ProxyFTEvents_onTransportErrorEventHandler(object sender, _ProxyFTEvents_onTransportErrorEvent e);
}
