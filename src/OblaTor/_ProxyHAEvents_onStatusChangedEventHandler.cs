/*
 * Parameterless handler delegate matching onStatusChanged; ComVisible(false) keeps it out of COM.
 */
#pragma warning disable 1591

namespace OblaTor
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ProxyHAEvents_onStatusChangedEventHandler();
}
