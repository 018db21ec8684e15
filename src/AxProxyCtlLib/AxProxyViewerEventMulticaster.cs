/*
 * Receives the viewer's COM event callbacks through the _ProxyViewerEvents interface and forwards
 * each one to the AxProxyViewer given at construction. Every callback first wraps its arguments.
 * Callbacks without data get a plain EventArgs, and the others get the matching
 * _ProxyViewerEvents_*Event object. It then calls the parent's RaiseOn method for that event, with
 * the parent itself as sender. The only state is the parent reference, so nothing here depends on
 * the order in which callbacks arrive.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ProxyCtlLib;

namespace AxProxyCtlLib
{
    /// <summary>
    /// With ClassInterfaceType.None, COM gets no generated class interface, so COM callers reach
    /// this object only through the interfaces it implements, here _ProxyViewerEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxProxyViewerEventMulticaster :
        _ProxyViewerEvents
    {
        /// <summary>
        /// Receives every forwarded event and is also the sender argument handed to its handlers.
        /// It is set once, by the constructor.
        /// </summary>
        private AxProxyViewer parent;

        /// <summary>
        /// parent is not checked for null here; if it is null, the first callback throws
        /// NullReferenceException when it calls a Raise method.
        /// </summary>
        public AxProxyViewerEventMulticaster(AxProxyViewer parent)
        {
            this.parent = parent;
        }

        public virtual void onConnectSucceeded()
        {
            // A new EventArgs is created on each call rather than reusing EventArgs.Empty, and
            // handlers get no data for this event.
            EventArgs e = new EventArgs();
            parent.RaiseOnonConnectSucceeded(parent, e);
        }

        public virtual void onConnectFailed(int hr)
        {
            // hr is copied into the args unchanged; success and failure codes are not told apart
            // here.
            _ProxyViewerEvents_onConnectFailedEvent e = new _ProxyViewerEvents_onConnectFailedEvent(hr);
            parent.RaiseOnonConnectFailed(parent, e);
        }

        /// <summary>
        /// The viewer's onDisconnect is an EventHandler event, so hrResult is not passed on.
        /// </summary>
        public virtual void onDisconnect(int hrResult)
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnonDisconnect(parent, e);
        }

        public virtual void onHostModeSwitch()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnonHostModeSwitch(parent, e);
        }

        public virtual void onHostMessage(int nID, string strMessage)
        {
            // strMessage is passed through as given, null included, with no trimming or length
            // check.
            _ProxyViewerEvents_onHostMessageEvent e = new _ProxyViewerEvents_onHostMessageEvent(nID, strMessage);
            parent.RaiseOnonHostMessage(parent, e);
        }

        public virtual void onClearHostMessage()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnonClearHostMessage(parent, e);
        }

        public virtual void onMarkComplete(int x1, int y1, int x2, int y2)
        {
            // The four coordinates are forwarded in the order received without normalising, so x1
            // may be greater than x2, or y1 greater than y2.
            _ProxyViewerEvents_onMarkCompleteEvent e = new _ProxyViewerEvents_onMarkCompleteEvent(x1, y1, x2, y2);
            parent.RaiseOnonMarkComplete(parent, e);
        }

        public virtual void onCancelMarkMode()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnonCancelMarkMode(parent, e);
        }

        public virtual void onSeekComplete(double dPosition)
        {
            // dPosition is forwarded exactly as received; no range or NaN check is made before
            // raising.
            _ProxyViewerEvents_onSeekCompleteEvent e = new _ProxyViewerEvents_onSeekCompleteEvent(dPosition);
            parent.RaiseOnonSeekComplete(parent, e);
        }

        public virtual void onPlaybackProgress(double dPosition)
        {
            _ProxyViewerEvents_onPlaybackProgressEvent e = new _ProxyViewerEvents_onPlaybackProgressEvent(dPosition);
            parent.RaiseOnonPlaybackProgress(parent, e);
        }

        public virtual void onEndOfSession()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnonEndOfSession(parent, e);
        }

        public virtual void onInputControlChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnonInputControlChanged(parent, e);
        }

        public virtual void onTransportError(int nID, string strMessage)
        {
            _ProxyViewerEvents_onTransportErrorEvent e = new _ProxyViewerEvents_onTransportErrorEvent(nID, strMessage);
            parent.RaiseOnonTransportError(parent, e);
        }

        public virtual void onNewPalette(int hPal)
        {
            _ProxyViewerEvents_onNewPaletteEvent e = new _ProxyViewerEvents_onNewPaletteEvent(hPal);
            // hPal stays a plain int in the args; it is not converted to any handle type.
            parent.RaiseOnonNewPalette(parent, e);
        }

        public virtual void onConnectProgress(int nProgressState)
        {
            _ProxyViewerEvents_onConnectProgressEvent e = new _ProxyViewerEvents_onConnectProgressEvent(nProgressState);
            parent.RaiseOnonConnectProgress(parent, e);
        }

        public virtual void onConnectClipboard()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnonConnectClipboard(parent, e);
        }

        public virtual void onDisconnectClipboard()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnonDisconnectClipboard(parent, e);
        }

        public virtual void onClipboardResult(int hr)
        {
            _ProxyViewerEvents_onClipboardResultEvent e = new _ProxyViewerEvents_onClipboardResultEvent(hr);
            parent.RaiseOnonClipboardResult(parent, e);
        }

        /// <summary>
        /// bBusy stays an int and is not converted to bool, so handlers see the raw value.
        /// </summary>
        public virtual void onClipboardBusy(int bBusy)
        {
            _ProxyViewerEvents_onClipboardBusyEvent e = new _ProxyViewerEvents_onClipboardBusyEvent(bBusy);
            parent.RaiseOnonClipboardBusy(parent, e);
        }

        public virtual void onFeaturesAllowed(int fFeatures)
        {
            _ProxyViewerEvents_onFeaturesAllowedEvent e = new _ProxyViewerEvents_onFeaturesAllowedEvent(fFeatures);
            parent.RaiseOnonFeaturesAllowed(parent, e);
        }
    }
}
