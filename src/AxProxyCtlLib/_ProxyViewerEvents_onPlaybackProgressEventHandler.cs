/*
 * Handler signature pairing a sender with the playback-progress position args.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onPlaybackProgressEventHandler(object sender, _ProxyViewerEvents_onPlaybackProgressEvent e);
}
