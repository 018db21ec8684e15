/*
 * Holds the raw int bBusy passed on by the onClipboardBusy callback.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onClipboardBusyEvent
    {
        public int bBusy;

        public _ProxyViewerEvents_onClipboardBusyEvent(int bBusy)
        {
            this.bBusy = bBusy;
        }
    }
}
