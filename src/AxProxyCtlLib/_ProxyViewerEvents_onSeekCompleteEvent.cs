/*
 * Holds the double dPosition from onSeekComplete, copied as received with no range check.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onSeekCompleteEvent
    {
        public double dPosition;

        public _ProxyViewerEvents_onSeekCompleteEvent(double dPosition)
        {
            this.dPosition = dPosition;
        }
    }
}
