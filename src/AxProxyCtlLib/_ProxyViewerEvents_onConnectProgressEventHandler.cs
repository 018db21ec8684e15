/*
 * Handler signature pairing a sender with the connect-progress state args.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onConnectProgressEventHandler(object sender, _ProxyViewerEvents_onConnectProgressEvent e);
}
