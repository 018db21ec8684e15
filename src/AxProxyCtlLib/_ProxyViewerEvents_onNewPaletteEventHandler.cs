/*
 * Handler signature pairing a sender with the new-palette hPal args.
 */
namespace AxProxyCtlLib
{
    public delegate void _ProxyViewerEvents_onNewPaletteEventHandler(object sender, _ProxyViewerEvents_onNewPaletteEvent e);
}
