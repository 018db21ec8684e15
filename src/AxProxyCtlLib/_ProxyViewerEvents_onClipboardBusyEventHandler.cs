/*
 * Signature for handlers receiving a sender and the clipboard-busy bBusy args.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onClipboardBusyEventHandler(object sender, _ProxyViewerEvents_onClipboardBusyEvent e);
}
