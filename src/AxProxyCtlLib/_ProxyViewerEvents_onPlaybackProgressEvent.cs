/*
 * Holds the double dPosition from onPlaybackProgress, copied as received with no range check.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onPlaybackProgressEvent
    {
        public double dPosition;

        public _ProxyViewerEvents_onPlaybackProgressEvent(double dPosition)
        {
            this.dPosition = dPosition;
        }
    }
}
