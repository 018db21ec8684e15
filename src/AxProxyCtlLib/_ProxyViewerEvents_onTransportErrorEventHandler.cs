/*
 * Handler signature pairing a sender with the transport-error ID and text.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onTransportErrorEventHandler(object sender, _ProxyViewerEvents_onTransportErrorEvent e);
}
