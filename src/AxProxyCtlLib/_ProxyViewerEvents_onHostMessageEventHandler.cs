/*
 * Handler signature pairing a sender with the host-message ID and text.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onHostMessageEventHandler(object sender, _ProxyViewerEvents_onHostMessageEvent e);
}
