/*
 * Hold the arguments of the callbacks that carry data, one class per callback. Each class copies
 * its constructor arguments into public fields unchanged. AxProxyFTEventMulticaster builds an
 * instance when a callback arrives and passes it as the event argument to its parent. None of
 * these classes derive from EventArgs, so the matching delegates name these types directly.
 */
namespace AxProxyFTLib
{
    using System.Security.Permissions;
    using System.Windows.Forms;

    public class _ProxyFTEvents_onConnectFailedEvent
    {
        /// <summary>
        /// Stored exactly as the callback supplied it; nothing here checks or interprets the value.
        /// </summary>
        public int hr;

        public _ProxyFTEvents_onConnectFailedEvent(int hr)
        {
            this.hr = hr;
        }
    }

    public class _ProxyFTEvents_onUpdateUIEvent
    {
        public int dispid;

        public _ProxyFTEvents_onUpdateUIEvent(int dispid)
        {
            this.dispid = dispid;
        }
    }

    public class _ProxyFTEvents_onJobErrorEvent
    {
        public string fileName;
        public string errorMsg;
        public int errorNum;

        public _ProxyFTEvents_onJobErrorEvent(string fileName, string errorMsg, int errorNum)
        {
            this.fileName = fileName;
            this.errorMsg = errorMsg;
            this.errorNum = errorNum;
        }
    }

    public class _ProxyFTEvents_onTransportErrorEvent
    {
        public int nID;
        public string strMessage;

        public _ProxyFTEvents_onTransportErrorEvent(int nID, string strMessage)
        {
            this.nID = nID;
            this.strMessage = strMessage;
        }
    }

    public class _ProxyFTEvents_onConnectProgressEvent
    {
        public int nProgress;

        public _ProxyFTEvents_onConnectProgressEvent(int nProgress)
        {
            this.nProgress = nProgress;
        }
    }
}
