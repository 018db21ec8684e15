/*
 * Handler signature pairing a sender with the seek-complete position args.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onSeekCompleteEventHandler(object sender, _ProxyViewerEvents_onSeekCompleteEvent e);
}
