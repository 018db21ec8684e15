namespace AxProxyCtlLib
{
    /// <summary>
    /// Handlers read the allowed features' flags from the event object.
    /// </summary>
    public delegate void _ProxyViewerEvents_onFeaturesAllowedEventHandler(object sender, _ProxyViewerEvents_onFeaturesAllowedEvent e);
}
