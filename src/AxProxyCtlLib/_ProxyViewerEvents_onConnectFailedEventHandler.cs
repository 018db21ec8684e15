/*
 * Handler signature pairing a sender with the connect-failed hr args.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onConnectFailedEventHandler(object sender, _ProxyViewerEvents_onConnectFailedEvent e);
}
