/*
 * Signature for connection progress handlers, receiving the nProgress value as reported.
 */
namespace AxProxyFTLib
{
    public delegate void _ProxyFTEvents_onConnectProgressEventHandler(object sender, _ProxyFTEvents_onConnectProgressEvent e);
}
