/*
 * Holds the int hr that onConnectFailed forwards, stored unchanged.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onConnectFailedEvent
    {
        public int hr;

        public _ProxyViewerEvents_onConnectFailedEvent(int hr)
        {
            this.hr = hr;
        }
    }
}
