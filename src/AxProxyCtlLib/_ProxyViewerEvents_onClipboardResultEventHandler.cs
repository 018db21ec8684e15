/*
 * Handler signature pairing a sender with the clipboard-result hr args.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onClipboardResultEventHandler(object sender, _ProxyViewerEvents_onClipboardResultEvent e);
}
