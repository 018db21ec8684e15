/*
 * Handler delegate matching onConnectProgress that takes the progress value; ComVisible(false)
 * keeps it out of COM.
 */
#pragma warning disable 1591

namespace OblaTor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ProxyHAEvents_onConnectProgressEventHandler([In] int nProgress);
}
