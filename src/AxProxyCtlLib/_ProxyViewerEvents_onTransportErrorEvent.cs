/*
 * Holds the nID and strMessage pair from onTransportError as public fields, stored as given, null
 * message included.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onTransportErrorEvent
    {
        public int nID;
        public string strMessage;

        public _ProxyViewerEvents_onTransportErrorEvent(int nID, string strMessage)
        {
            this.nID = nID;
            this.strMessage = strMessage;
        }
    }
}
