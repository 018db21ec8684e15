namespace PRXCHATLib
{

    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Only the _ProxyChatEvents methods are exposed to the native side. No class interface is
    /// generated, so the native side reaches the sink solely through the event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ProxyChatEvents_SinkHelper : _ProxyChatEvents
    {
        /// <summary>
        /// The event provider sets exactly one of these fields on each sink, so every other field
        /// on that instance stays null.
        /// </summary>
        public _ProxyChatEvents_onConnectSucceededEventHandler m_onConnectSucceededDelegate;
        public _ProxyChatEvents_onConnectFailedEventHandler m_onConnectFailedDelegate;
        public _ProxyChatEvents_onDisconnectEventHandler m_onDisconnectDelegate;
        public _ProxyChatEvents_onExchangeIDsEventHandler m_onExchangeIDsDelegate;
        public _ProxyChatEvents_onConnectProgressEventHandler m_onConnectProgressDelegate;
        public _ProxyChatEvents_onChatTextToClientEventHandler m_onChatTextToClientDelegate;
        public _ProxyChatEvents_onChatClientChangedEventHandler m_onChatClientChangedDelegate;
        public _ProxyChatEvents_onHelpInfoEventHandler m_onHelpInfoDelegate;

        // CCW cookie.
        public Int32 m_dwCookie;

        // The IDispatch method called by the unmanaged ConnectionPoint.
        public void onConnectSucceeded()
        {
            // Every advised sink receives every event, and its delegate is still null between
            // Advise and the provider's assignment. This check lets those calls pass without
            // effect.
            if (m_onConnectSucceededDelegate != null)
                m_onConnectSucceededDelegate();
        }

        // The IDispatch method called by the unmanaged ConnectionPoint.
        public void onConnectFailed(int a)
        {
            if (m_onConnectFailedDelegate != null)
                m_onConnectFailedDelegate(a);
        }

        // The IDispatch method called by the unmanaged ConnectionPoint.
        public void onDisconnect(int a)
        {
            if (m_onDisconnectDelegate != null)
                m_onDisconnectDelegate(a);
        }

        // The IDispatch method called by the unmanaged ConnectionPoint.
        public void onExchangeIDs(string a)
        {
            if (m_onExchangeIDsDelegate != null)
                m_onExchangeIDsDelegate(a);
        }

        // The IDispatch method called by the unmanaged ConnectionPoint.
        public void onConnectProgress(int a)
        {
            if (m_onConnectProgressDelegate != null)
                m_onConnectProgressDelegate(a);
        }

        // The IDispatch method called by the unmanaged ConnectionPoint.
        public void onChatTextToClient(string a, string b, string c)
        {
            if (m_onChatTextToClientDelegate != null)
                m_onChatTextToClientDelegate(a, b, c);
        }

        // The IDispatch method called by the unmanaged ConnectionPoint.
        public void onChatClientChanged(ChatClientProperty a, string b, string c)
        {
            if (m_onChatClientChangedDelegate != null)
                m_onChatClientChangedDelegate(a, b, c);
        }

        // The IDispatch method called by the unmanaged ConnectionPoint.
        public void onHelpInfo(int a)
        {
            if (m_onHelpInfoDelegate != null)
                m_onHelpInfoDelegate(a);
        }

        // Default constructor is marked internal to prevent use outside the assembly.
        internal _ProxyChatEvents_SinkHelper()
        {
            // Stays zero until the provider stores the cookie that Advise returns, which Unadvise
            // later needs.
            m_dwCookie = 0;
            m_onConnectSucceededDelegate = null;
            m_onConnectFailedDelegate = null;
            m_onDisconnectDelegate = null;
            m_onExchangeIDsDelegate = null;
            m_onConnectProgressDelegate = null;
            m_onChatTextToClientDelegate = null;
            m_onChatClientChangedDelegate = null;
            m_onHelpInfoDelegate = null;
        }
    }
}
