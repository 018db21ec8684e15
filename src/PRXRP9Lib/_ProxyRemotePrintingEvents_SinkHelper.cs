/*
 * Receives event calls from a COM connection point and forwards each one to the delegate stored
 * for it, doing nothing when that delegate is null. The event provider creates one instance per
 * subscription, fills in a single delegate and the Advise cookie, and later passes that cookie to
 * Unadvise.
 */
namespace PRXRP9Lib {
    /// <summary>
    /// Hidden from type library browsers; ClassInterfaceType.None means COM sees only the
    /// _ProxyRemotePrintingEvents dispatch interface implemented here.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ProxyRemotePrintingEvents_SinkHelper : PRXRP9Lib._ProxyRemotePrintingEvents {

        public _ProxyRemotePrintingEvents_onConnectSucceededEventHandler m_onConnectSucceededDelegate;

        public _ProxyRemotePrintingEvents_onConnectFailedEventHandler m_onConnectFailedDelegate;

        public _ProxyRemotePrintingEvents_onDisconnectEventHandler m_onDisconnectDelegate;

        public _ProxyRemotePrintingEvents_onConnectProgressEventHandler m_onConnectProgressDelegate;

        public _ProxyRemotePrintingEvents_onCancelEventHandler m_onCancelDelegate;

        /// <summary>
        /// Advise cookie for this helper's subscription, needed to Unadvise it.
        /// </summary>
        public int m_dwCookie;

        public void onConnectSucceeded() {
            if ((m_onConnectSucceededDelegate != null)) {
                m_onConnectSucceededDelegate();
            }
        }

        public void onConnectFailed(int a) {
            if ((m_onConnectFailedDelegate != null)) {
                m_onConnectFailedDelegate(a);
            }
        }

        public void onDisconnect(int a) {
            if ((m_onDisconnectDelegate != null)) {
                m_onDisconnectDelegate(a);
            }
        }

        public void onConnectProgress(int a) {
            if ((m_onConnectProgressDelegate != null)) {
                m_onConnectProgressDelegate(a);
            }
        }

        public void onCancel() {
            if ((m_onCancelDelegate != null)) {
                m_onCancelDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; every field starts cleared.
        /// </summary>
        internal _ProxyRemotePrintingEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_onConnectSucceededDelegate = null;
            this.m_onConnectFailedDelegate = null;
            this.m_onDisconnectDelegate = null;
            this.m_onConnectProgressDelegate = null;
            this.m_onCancelDelegate = null;
        }
    }
}
