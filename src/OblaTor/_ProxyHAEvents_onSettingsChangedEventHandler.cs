/*
 * Handler delegate matching onSettingsChanged that receives the event's dispid value;
 * ComVisible(false) hides it from COM.
 */
#pragma warning disable 1591

namespace OblaTor
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ProxyHAEvents_onSettingsChangedEventHandler(int dispid);
}
