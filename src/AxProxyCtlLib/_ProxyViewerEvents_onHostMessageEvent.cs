/*
 * Holds the nID and strMessage pair from onHostMessage as public fields, stored as given, null
 * message included.
 */
namespace AxProxyCtlLib
{
    public class _ProxyViewerEvents_onHostMessageEvent
    {
        public int nID;
        public string strMessage;

        public _ProxyViewerEvents_onHostMessageEvent(int nID, string strMessage)
        {
            this.nID = nID;
            this.strMessage = strMessage;
        }
    }
}
