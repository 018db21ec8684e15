/*
 * Signature for handlers of a failed connection, receiving the hr value.
 */
namespace AxProxyFTLib
{
    public delegate void _ProxyFTEvents_onConnectFailedEventHandler(object sender, _ProxyFTEvents_onConnectFailedEvent e);
}
