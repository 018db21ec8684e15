/*
 * Handler signature pairing a sender with the mark-complete coordinate args.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onMarkCompleteEventHandler(object sender, _ProxyViewerEvents_onMarkCompleteEvent e);
}
