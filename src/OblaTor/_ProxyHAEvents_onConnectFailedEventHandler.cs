/*
 * Handler delegate with onConnectFailed's signature that receives the failure HRESULT;
 * ComVisible(false) hides it from COM.
 */
#pragma warning disable 1591

namespace OblaTor
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ProxyHAEvents_onConnectFailedEventHandler(int hr);
}
