/*
 * Holds the int hr that onClipboardResult forwards, stored exactly as received.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onClipboardResultEvent
    {
        public int hr;

        public _ProxyViewerEvents_onClipboardResultEvent(int hr)
        {
            this.hr = hr;
        }
    }
}
