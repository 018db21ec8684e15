/*
 * Holds the nProgressState int from onConnectProgress, stored without any range check.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onConnectProgressEvent
    {
        public int nProgressState;

        public _ProxyViewerEvents_onConnectProgressEvent(int nProgressState)
        {
            this.nProgressState = nProgressState;
        }
    }
}
