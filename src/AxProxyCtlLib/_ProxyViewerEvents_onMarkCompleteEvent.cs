/*
 * Holds two coordinate pairs, x1,y1 and x2,y2, from onMarkComplete as public fields, stored in the
 * order received without normalising.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onMarkCompleteEvent
    {
        public int x1;
        public int y1;
        public int x2;
        public int y2;

        public _ProxyViewerEvents_onMarkCompleteEvent(int x1, int y1, int x2, int y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }
    }
}
