/*
 * Receives the `_ProxyViewerEvents` callbacks and relays each one to a .NET delegate held in a
 * public field. One interface method matches each delegate field, and it forwards its arguments
 * unchanged. When a field holds no delegate, the callback is silently dropped. Callers create the
 * helper with the internal constructor, which starts every field empty. They then assign the
 * handler fields they care about, so the object's only state is those fields plus the integer
 * cookie.
 */
namespace ProxyCtlLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With `ClassInterfaceType.None`, COM sees only the implemented `_ProxyViewerEvents` interface
    /// and no class interface. `TypeLibTypeFlags.FHidden` marks the type as hidden in type-library
    /// browsers. The class is sealed, so the dispatch methods below cannot be overridden.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ProxyViewerEvents_SinkHelper : _ProxyViewerEvents
    {
        
        /// <summary>
        /// Each handler field is public and writable, so any code holding the helper can replace or
        /// clear a handler at any time. A single field may hold a multicast delegate, in which case
        /// one callback runs every attached method in order.
        /// </summary>
        public _ProxyViewerEvents_onConnectSucceededEventHandler m_onConnectSucceededDelegate;
        
        public _ProxyViewerEvents_onConnectFailedEventHandler m_onConnectFailedDelegate;
        
        public _ProxyViewerEvents_onDisconnectEventHandler m_onDisconnectDelegate;
        
        public _ProxyViewerEvents_onHostModeSwitchEventHandler m_onHostModeSwitchDelegate;
        
        public _ProxyViewerEvents_onHostMessageEventHandler m_onHostMessageDelegate;
        
        public _ProxyViewerEvents_onClearHostMessageEventHandler m_onClearHostMessageDelegate;
        
        public _ProxyViewerEvents_onMarkCompleteEventHandler m_onMarkCompleteDelegate;
        
        public _ProxyViewerEvents_onCancelMarkModeEventHandler m_onCancelMarkModeDelegate;
        
        public _ProxyViewerEvents_onSeekCompleteEventHandler m_onSeekCompleteDelegate;
        
        public _ProxyViewerEvents_onPlaybackProgressEventHandler m_onPlaybackProgressDelegate;
        
        public _ProxyViewerEvents_onEndOfSessionEventHandler m_onEndOfSessionDelegate;
        
        public _ProxyViewerEvents_onInputControlChangedEventHandler m_onInputControlChangedDelegate;
        
        public _ProxyViewerEvents_onNewPaletteEventHandler m_onNewPaletteDelegate;
        
        public _ProxyViewerEvents_onConnectProgressEventHandler m_onConnectProgressDelegate;
        
        public _ProxyViewerEvents_onConnectClipboardEventHandler m_onConnectClipboardDelegate;
        
        public _ProxyViewerEvents_onDisconnectClipboardEventHandler m_onDisconnectClipboardDelegate;
        
        public _ProxyViewerEvents_onClipboardResultEventHandler m_onClipboardResultDelegate;
        
        public _ProxyViewerEvents_onClipboardBusyEventHandler m_onClipboardBusyDelegate;
        
        public _ProxyViewerEvents_onFeaturesAllowedEventHandler m_onFeaturesAllowedDelegate;
        
        /// <summary>
        /// The cookie is a plain public integer. This class only sets it to 0 in the constructor
        /// and never reads it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every dispatch method follows the same shape: it checks its one field, invokes it if
        /// set, and otherwise returns doing nothing. Any exception a handler throws propagates out
        /// of this method to whoever raised the event.
        /// </summary>
        public void onConnectSucceeded()
        {
            if (this.m_onConnectSucceededDelegate != null)
            {
                this.m_onConnectSucceededDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The error code is handed on as received, without mapping or range checks.
        /// </summary>
        public void onConnectFailed(int errorCode)
        {
            if (this.m_onConnectFailedDelegate != null)
            {
                this.m_onConnectFailedDelegate(errorCode);
                return;
            }
        }
        
        public void onDisconnect(int reason)
        {
            if (this.m_onDisconnectDelegate != null)
            {
                this.m_onDisconnectDelegate(reason);
                return;
            }
        }
        
        public void onHostModeSwitch()
        {
            if (this.m_onHostModeSwitchDelegate != null)
            {
                this.m_onHostModeSwitchDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Both the message type and the text go to the handler untouched. That includes a null or
        /// empty string, so handlers must cope with either.
        /// </summary>
        public void onHostMessage(int messageType, string message)
        {
            if (this.m_onHostMessageDelegate != null)
            {
                this.m_onHostMessageDelegate(messageType, message);
                return;
            }
        }
        
        public void onClearHostMessage()
        {
            if (this.m_onClearHostMessageDelegate != null)
            {
                this.m_onClearHostMessageDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The four rectangle edges are passed in left, top, right, bottom order with no
        /// normalisation. A rectangle whose right edge is less than its left one reaches the
        /// handler as it is.
        /// </summary>
        public void onMarkComplete(int left, int top, int right, int bottom)
        {
            if (this.m_onMarkCompleteDelegate != null)
            {
                this.m_onMarkCompleteDelegate(left, top, right, bottom);
                return;
            }
        }
        
        public void onCancelMarkMode()
        {
            if (this.m_onCancelMarkModeDelegate != null)
            {
                this.m_onCancelMarkModeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The position is forwarded as the raw double, with no rounding or clamping.
        /// </summary>
        public void onSeekComplete(double position)
        {
            if (this.m_onSeekCompleteDelegate != null)
            {
                this.m_onSeekCompleteDelegate(position);
                return;
            }
        }
        
        /// <summary>
        /// Playback progress uses the same double-forwarding shape as seek completion but goes to
        /// its own separate field.
        /// </summary>
        public void onPlaybackProgress(double position)
        {
            if (this.m_onPlaybackProgressDelegate != null)
            {
                this.m_onPlaybackProgressDelegate(position);
                return;
            }
        }
        
        public void onEndOfSession()
        {
            if (this.m_onEndOfSessionDelegate != null)
            {
                this.m_onEndOfSessionDelegate();
                return;
            }
        }
        
        public void onInputControlChanged()
        {
            if (this.m_onInputControlChangedDelegate != null)
            {
                this.m_onInputControlChangedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The palette value is passed through as the raw integer it arrived as.
        /// </summary>
        public void onNewPalette(int palette)
        {
            if (this.m_onNewPaletteDelegate != null)
            {
                this.m_onNewPaletteDelegate(palette);
                return;
            }
        }
        
        public void onConnectProgress(int progress)
        {
            if (this.m_onConnectProgressDelegate != null)
            {
                this.m_onConnectProgressDelegate(progress);
                return;
            }
        }
        
        public void onConnectClipboard()
        {
            if (this.m_onConnectClipboardDelegate != null)
            {
                this.m_onConnectClipboardDelegate();
                return;
            }
        }
        
        public void onDisconnectClipboard()
        {
            if (this.m_onDisconnectClipboardDelegate != null)
            {
                this.m_onDisconnectClipboardDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The clipboard result integer reaches the handler unchanged. This class interprets none
        /// of its values.
        /// </summary>
        public void onClipboardResult(int result)
        {
            if (this.m_onClipboardResultDelegate != null)
            {
                this.m_onClipboardResultDelegate(result);
                return;
            }
        }
        
        public void onClipboardBusy(int status)
        {
            if (this.m_onClipboardBusyDelegate != null)
            {
                this.m_onClipboardBusyDelegate(status);
                return;
            }
        }
        
        /// <summary>
        /// The features value is forwarded whole. Any bit flags inside it are left for the handler
        /// to decode.
        /// </summary>
        public void onFeaturesAllowed(int features)
        {
            if (this.m_onFeaturesAllowedDelegate != null)
            {
                this.m_onFeaturesAllowedDelegate(features);
                return;
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the helper.
        /// Every handler begins null and the cookie begins at 0. Events that arrive before a
        /// handler is assigned are therefore ignored rather than failing.
        /// </summary>
        internal _ProxyViewerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onConnectSucceededDelegate = null;
            this.m_onConnectFailedDelegate = null;
            this.m_onDisconnectDelegate = null;
            this.m_onHostModeSwitchDelegate = null;
            this.m_onHostMessageDelegate = null;
            this.m_onClearHostMessageDelegate = null;
            this.m_onMarkCompleteDelegate = null;
            this.m_onCancelMarkModeDelegate = null;
            this.m_onSeekCompleteDelegate = null;
            this.m_onPlaybackProgressDelegate = null;
            this.m_onEndOfSessionDelegate = null;
            this.m_onInputControlChangedDelegate = null;
            this.m_onNewPaletteDelegate = null;
            this.m_onConnectProgressDelegate = null;
            this.m_onConnectClipboardDelegate = null;
            this.m_onDisconnectClipboardDelegate = null;
            this.m_onClipboardResultDelegate = null;
            this.m_onClipboardBusyDelegate = null;
            this.m_onFeaturesAllowedDelegate = null;
        }
    }
}
