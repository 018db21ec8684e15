/*
 * Signature for job error handlers, receiving the file name, message and error number.
 */
namespace AxProxyFTLib
{
    public delegate void _ProxyFTEvents_onJobErrorEventHandler(object sender, _ProxyFTEvents_onJobErrorEvent e);
}
