/*
 * Holds the int hPal from onNewPalette, stored unchanged.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onNewPaletteEvent
    {
        public int hPal;

        public _ProxyViewerEvents_onNewPaletteEvent(int hPal)
        {
            this.hPal = hPal;
        }
    }
}
