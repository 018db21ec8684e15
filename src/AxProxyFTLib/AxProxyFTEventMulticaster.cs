/*
 * Receives callbacks through the ProxyFTLib._ProxyFTEvents interface and forwards each one to the
 * AxProxyFT it was built with. Each method wraps its arguments in a new event object, or a plain
 * EventArgs when the callback has none. It then calls the parent's matching RaiseOnon method,
 * passing the parent as the sender. The only state it keeps is the parent reference, so each
 * callback is forwarded on its own without depending on earlier ones.
 */
namespace AxProxyFTLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// No class interface is generated, so COM reaches this object only through the event interface
    /// it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxProxyFTEventMulticaster : ProxyFTLib._ProxyFTEvents
    {
        /// <summary>
        /// Set once in the constructor and passed as the sender of every forwarded event; if it is
        /// null, each callback throws a NullReferenceException.
        /// </summary>
        private AxProxyFT parent;

        public AxProxyFTEventMulticaster(AxProxyFT parent)
        {
            this.parent = parent;
        }

        public virtual void onComplete()
        {
            EventArgs e = 
                new EventArgs();

            parent.RaiseOnonComplete(parent, e);
        }

        public virtual void onConnectFailed(int hr)
        {
            _ProxyFTEvents_onConnectFailedEvent e = 
                new _ProxyFTEvents_onConnectFailedEvent(hr);

            parent.RaiseOnonConnectFailed(parent, e);
        }

        public virtual void onConnectProgress(int nProgress)
        {
            _ProxyFTEvents_onConnectProgressEvent e = 
                new _ProxyFTEvents_onConnectProgressEvent(nProgress);

            parent.RaiseOnonConnectProgress(parent, e);
        }

        public virtual void onConnectSucceeded()
        {
            EventArgs e = 
                new EventArgs();

            parent.RaiseOnonConnectSucceeded(parent, e);
        }

        public virtual void onDisconnect()
        {
            EventArgs e = 
                new EventArgs();

            parent.RaiseOnonDisconnect(parent, e);
        }

        /// <summary>
        /// All three values pass through unchanged, so a null fileName or errorMsg reaches handlers
        /// as null.
        /// </summary>
        public virtual void onJobError(string fileName, string errorMsg, int errorNum)
        {
            _ProxyFTEvents_onJobErrorEvent e = 
                new _ProxyFTEvents_onJobErrorEvent(fileName, errorMsg, errorNum);

            parent.RaiseOnonJobError(parent, e);
        }

        public virtual void onTransportError(int nID, string strMessage)
        {
            _ProxyFTEvents_onTransportErrorEvent e = 
                new _ProxyFTEvents_onTransportErrorEvent(nID, strMessage);

            parent.RaiseOnonTransportError(parent, e);
        }

        public virtual void onUpdateUI(int dispid)
        {
            _ProxyFTEvents_onUpdateUIEvent e = 
                new _ProxyFTEvents_onUpdateUIEvent(dispid);

            parent.RaiseOnonUpdateUI(parent, e);
        }

        public virtual void onCancel()
        {
            EventArgs e = 
                new EventArgs();

            parent.RaiseOnonCancel(parent, e);
        }
    }
}
