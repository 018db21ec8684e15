namespace AxProxyCtlLib
{
    /// <summary>
    /// The flags of the features the host allows, as a raw integer.
    /// </summary>
    public class _ProxyViewerEvents_onFeaturesAllowedEvent
    {
        public int fFeatures;

        public _ProxyViewerEvents_onFeaturesAllowedEvent(int fFeatures)
        {
            this.fFeatures = fFeatures;
        }
    }
}
