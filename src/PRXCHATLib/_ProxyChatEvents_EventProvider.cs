namespace PRXCHATLib
{

    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    #pragma warning disable 465
    sealed partial class _ProxyChatEvents_EventProvider : _ProxyChatEvents_Event, IDisposable
    {
        // Pointer to the Connection Point Container to release them
        private IConnectionPointContainer m_ConnectionPointContainer;

        // Array to store the EventSinkHelpers (CCWs)
        private ArrayList m_aEventSinkHelpers;

        // Pointer to the Connection Point to release them
        private IConnectionPoint m_ConnectionPoint;


        /// <summary>
        /// Called from an add_ accessor whenever no connection point is held, which is on first use
        /// and again after the last handler was removed. The sink list is null at those times, so
        /// replacing it loses nothing.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface ID of the outgoing interface to look up, given in Guid(byte[]) byte order.
            // If the container has no matching point, FindConnectionPoint throws and no sink is
            // advised.
            Guid riid = new Guid(new byte[] { 0x46, 0x34, 0x32, 0xf6, 0x10, 0x29, 0xe2, 0x11, 0xa0, 0xac, 0x00, 0x50, 0x56, 0xc0, 0x00, 0x08 });

            // Find the connection point.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;

            // Every advised sink is kept here so it can later be found by its delegate and
            // unadvised with its cookie.
            m_aEventSinkHelpers = new ArrayList();
        }


        /// <summary>
        /// Each subscription gets its own sink and its own Advise call, so three handlers mean
        /// three connections. The native side calls all of them for every event, and each forwards
        /// only its own event.
        /// </summary>
        public void add_onConnectSucceeded(_ProxyChatEvents_onConnectSucceededEventHandler value)
        {
            // One lock covers every add and remove, so the connection point and the sink list
            // always change together.
            lock (this)
            {
                // A null connection point means first use or that the last handler was removed.
                // Either way Init rebuilds both the point and the list.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                _ProxyChatEvents_SinkHelper EvSink = new _ProxyChatEvents_SinkHelper();

                // Advise the connection point.
                Int32 cookie = 0;
                // Advise comes before the sink is stored. If it throws, the sink never enters the
                // list and nothing needs undoing.
                m_ConnectionPoint.Advise(EvSink, out cookie);
                // Kept on the sink for the matching Unadvise in the remove accessor.
                EvSink.m_dwCookie = cookie;

                // Increment the delegate counter.
                EvSink.m_onConnectSucceededDelegate += value;
                // Added only after Advise returned, so every listed sink holds a cookie from this
                // connection point.
                m_aEventSinkHelpers.Add(EvSink);
            }
        }


        /// <summary>
        /// Removing a handler that was never added, or after all handlers are gone, does nothing.
        /// </summary>
        public void remove_onConnectSucceeded(_ProxyChatEvents_onConnectSucceededEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sink that holds the delegate.
                    Int32 Size = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < Size; ++i)
                    {
                        _ProxyChatEvents_SinkHelper EvSink = (_ProxyChatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals matches the same target and method. If a handler was
                        // added twice, the sink added first is removed first.
                        if (EvSink.m_onConnectSucceededDelegate != null && EvSink.m_onConnectSucceededDelegate.Equals(value))
                        {
                            // Remove the sink from the delegate's invokation list.
                            EvSink.m_onConnectSucceededDelegate -= value;

                            // If the invokation list of the delegate is empty then unadvise
                            // the connection point and remove the sink helper from the list
                            // of sinks.
                            if (EvSink.m_onConnectSucceededDelegate == null)
                            {
                                // The list has just shrunk, so Size and i no longer match it; the
                                // break below keeps the loop from reading past the end.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                                // If there are no more sinks in the sink array then release
                                // the COM connection point and null the connection point
                                // and the sink array.
                                if (Size == 1)
                                {
                                    // Size was counted before RemoveAt, so 1 here means the list
                                    // is now empty. With both fields null, the next add goes
                                    // through Init again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Only one sink is unbound per call, even when the same handler was
                            // added more than once.
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_onConnectSucceeded: one new sink and one Advise per handler, stored
        /// only after Advise succeeds.
        /// </summary>
        public void add_onConnectFailed(_ProxyChatEvents_onConnectFailedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                _ProxyChatEvents_SinkHelper EvSink = new _ProxyChatEvents_SinkHelper();

                // Advise the connection point.
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;

                // Increment the delegate counter.
                EvSink.m_onConnectFailedDelegate += value;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }


        /// <summary>
        /// Same pattern as remove_onConnectSucceeded: the first matching sink is unadvised, and the
        /// point is released when it was the last sink.
        /// </summary>
        public void remove_onConnectFailed(_ProxyChatEvents_onConnectFailedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sink that holds the delegate.
                    Int32 Size = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < Size; ++i)
                    {
                        _ProxyChatEvents_SinkHelper EvSink = (_ProxyChatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (EvSink.m_onConnectFailedDelegate != null && EvSink.m_onConnectFailedDelegate.Equals(value))
                        {
                            // Remove the sink from the delegate's invokation list.
                            EvSink.m_onConnectFailedDelegate -= value;

                            // If the invokation list of the delegate is empty then unadvise
                            // the connection point and remove the sink helper from the list
                            // of sinks.
                            if (EvSink.m_onConnectFailedDelegate == null)
                            {
                                // The break below is needed because the list no longer has Size
                                // entries.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                                // If there are no more sinks in the sink array then release
                                // the COM connection point and null the connection point
                                // and the sink array.
                                if (Size == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_onConnectSucceeded: one sink and one connection per handler.
        /// </summary>
        public void add_onDisconnect(_ProxyChatEvents_onDisconnectEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                _ProxyChatEvents_SinkHelper EvSink = new _ProxyChatEvents_SinkHelper();

                // Advise the connection point.
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;

                // Increment the delegate counter.
                EvSink.m_onDisconnectDelegate += value;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }


        /// <summary>
        /// Same pattern as remove_onConnectSucceeded. A handler that is not found leaves everything
        /// unchanged.
        /// </summary>
        public void remove_onDisconnect(_ProxyChatEvents_onDisconnectEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sink that holds the delegate.
                    Int32 Size = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < Size; ++i)
                    {
                        _ProxyChatEvents_SinkHelper EvSink = (_ProxyChatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (EvSink.m_onDisconnectDelegate != null && EvSink.m_onDisconnectDelegate.Equals(value))
                        {
                            // Remove the sink from the delegate's invokation list.
                            EvSink.m_onDisconnectDelegate -= value;

                            // If the invokation list of the delegate is empty then unadvise
                            // the connection point and remove the sink helper from the list
                            // of sinks.
                            if (EvSink.m_onDisconnectDelegate == null)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                                // If there are no more sinks in the sink array then release
                                // the COM connection point and null the connection point
                                // and the sink array.
                                if (Size == 1)
                                {
                                    // Size 1 was counted before RemoveAt, so no sinks remain.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_onConnectSucceeded: one sink and one connection per handler.
        /// </summary>
        public void add_onExchangeIDs(_ProxyChatEvents_onExchangeIDsEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                _ProxyChatEvents_SinkHelper EvSink = new _ProxyChatEvents_SinkHelper();

                // Advise the connection point.
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;

                // Increment the delegate counter.
                EvSink.m_onExchangeIDsDelegate += value;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }


        /// <summary>
        /// Same pattern as remove_onConnectSucceeded. Only the first sink whose delegate equals
        /// value is unbound.
        /// </summary>
        public void remove_onExchangeIDs(_ProxyChatEvents_onExchangeIDsEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sink that holds the delegate.
                    Int32 Size = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < Size; ++i)
                    {
                        _ProxyChatEvents_SinkHelper EvSink = (_ProxyChatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (EvSink.m_onExchangeIDsDelegate != null && EvSink.m_onExchangeIDsDelegate.Equals(value))
                        {
                            // Remove the sink from the delegate's invokation list.
                            EvSink.m_onExchangeIDsDelegate -= value;

                            // If the invokation list of the delegate is empty then unadvise
                            // the connection point and remove the sink helper from the list
                            // of sinks.
                            if (EvSink.m_onExchangeIDsDelegate == null)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                                // If there are no more sinks in the sink array then release
                                // the COM connection point and null the connection point
                                // and the sink array.
                                if (Size == 1)
                                {
                                    // Size 1 was counted before RemoveAt, so no sinks remain and
                                    // the next add calls Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_onConnectSucceeded: one sink and one connection per handler.
        /// </summary>
        public void add_onConnectProgress(_ProxyChatEvents_onConnectProgressEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                _ProxyChatEvents_SinkHelper EvSink = new _ProxyChatEvents_SinkHelper();

                // Advise the connection point.
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;

                // Increment the delegate counter.
                EvSink.m_onConnectProgressDelegate += value;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }


        /// <summary>
        /// Same pattern as remove_onConnectSucceeded. Only the first sink whose delegate equals
        /// value is unbound.
        /// </summary>
        public void remove_onConnectProgress(_ProxyChatEvents_onConnectProgressEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sink that holds the delegate.
                    Int32 Size = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < Size; ++i)
                    {
                        _ProxyChatEvents_SinkHelper EvSink = (_ProxyChatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (EvSink.m_onConnectProgressDelegate != null && EvSink.m_onConnectProgressDelegate.Equals(value))
                        {
                            // Remove the sink from the delegate's invokation list.
                            EvSink.m_onConnectProgressDelegate -= value;

                            // If the invokation list of the delegate is empty then unadvise
                            // the connection point and remove the sink helper from the list
                            // of sinks.
                            if (EvSink.m_onConnectProgressDelegate == null)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                                // If there are no more sinks in the sink array then release
                                // the COM connection point and null the connection point
                                // and the sink array.
                                if (Size == 1)
                                {
                                    // Size 1 was counted before RemoveAt, so no sinks remain and
                                    // the next add calls Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_onConnectSucceeded: one sink and one connection per handler.
        /// </summary>
        public void add_onChatTextToClient(_ProxyChatEvents_onChatTextToClientEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                _ProxyChatEvents_SinkHelper EvSink = new _ProxyChatEvents_SinkHelper();

                // Advise the connection point.
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;

                // Increment the delegate counter.
                EvSink.m_onChatTextToClientDelegate += value;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }


        /// <summary>
        /// Same pattern as remove_onConnectSucceeded. Only the first sink whose delegate equals
        /// value is unbound.
        /// </summary>
        public void remove_onChatTextToClient(_ProxyChatEvents_onChatTextToClientEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sink that holds the delegate.
                    Int32 Size = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < Size; ++i)
                    {
                        _ProxyChatEvents_SinkHelper EvSink = (_ProxyChatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (EvSink.m_onChatTextToClientDelegate != null && EvSink.m_onChatTextToClientDelegate.Equals(value))
                        {
                            // Remove the sink from the delegate's invokation list.
                            EvSink.m_onChatTextToClientDelegate -= value;

                            // If the invokation list of the delegate is empty then unadvise
                            // the connection point and remove the sink helper from the list
                            // of sinks.
                            if (EvSink.m_onChatTextToClientDelegate == null)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                                // If there are no more sinks in the sink array then release
                                // the COM connection point and null the connection point
                                // and the sink array.
                                if (Size == 1)
                                {
                                    // Size 1 was counted before RemoveAt, so no sinks remain and
                                    // the next add calls Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_onConnectSucceeded: one sink and one connection per handler.
        /// </summary>
        public void add_onChatClientChanged(_ProxyChatEvents_onChatClientChangedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                _ProxyChatEvents_SinkHelper EvSink = new _ProxyChatEvents_SinkHelper();

                // Advise the connection point.
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;

                // Increment the delegate counter.
                EvSink.m_onChatClientChangedDelegate += value;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }


        /// <summary>
        /// Same pattern as remove_onConnectSucceeded. Only the first sink whose delegate equals
        /// value is unbound.
        /// </summary>
        public void remove_onChatClientChanged(_ProxyChatEvents_onChatClientChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sink that holds the delegate.
                    Int32 Size = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < Size; ++i)
                    {
                        _ProxyChatEvents_SinkHelper EvSink = (_ProxyChatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (EvSink.m_onChatClientChangedDelegate != null && EvSink.m_onChatClientChangedDelegate.Equals(value))
                        {
                            // Remove the sink from the delegate's invokation list.
                            EvSink.m_onChatClientChangedDelegate -= value;

                            // If the invokation list of the delegate is empty then unadvise
                            // the connection point and remove the sink helper from the list
                            // of sinks.
                            if (EvSink.m_onChatClientChangedDelegate == null)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                                // If there are no more sinks in the sink array then release
                                // the COM connection point and null the connection point
                                // and the sink array.
                                if (Size == 1)
                                {
                                    // Size 1 was counted before RemoveAt, so no sinks remain and
                                    // the next add calls Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as add_onConnectSucceeded: one sink and one connection per handler.
        /// </summary>
        public void add_onHelpInfo(_ProxyChatEvents_onHelpInfoEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                _ProxyChatEvents_SinkHelper EvSink = new _ProxyChatEvents_SinkHelper();

                // Advise the connection point.
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;

                // Increment the delegate counter.
                EvSink.m_onHelpInfoDelegate += value;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }


        /// <summary>
        /// Same pattern as remove_onConnectSucceeded. Only the first sink whose delegate equals
        /// value is unbound.
        /// </summary>
        public void remove_onHelpInfo(_ProxyChatEvents_onHelpInfoEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sink that holds the delegate.
                    Int32 Size = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < Size; ++i)
                    {
                        _ProxyChatEvents_SinkHelper EvSink = (_ProxyChatEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (EvSink.m_onHelpInfoDelegate != null && EvSink.m_onHelpInfoDelegate.Equals(value))
                        {
                            // Remove the sink from the delegate's invokation list.
                            EvSink.m_onHelpInfoDelegate -= value;

                            // If the invokation list of the delegate is empty then unadvise
                            // the connection point and remove the sink helper from the list
                            // of sinks.
                            if (EvSink.m_onHelpInfoDelegate == null)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);

                                // If there are no more sinks in the sink array then release
                                // the COM connection point and null the connection point
                                // and the sink array.
                                if (Size == 1)
                                {
                                    // Size 1 was counted before RemoveAt, so no sinks remain and
                                    // the next add calls Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }


        // Constructor.
        public _ProxyChatEvents_EventProvider(Object cpc)
        {
            // This only casts and does not connect; nothing is advised until the first handler is
            // added. An object that is not a connection point container throws
            // InvalidCastException here.
            m_ConnectionPointContainer = (IConnectionPointContainer)cpc;
        }


        public void Dispose()
        {
            // Release the event sink CCWs and set the sinks to null.
            Finalize();
            // After the explicit release, this keeps the garbage collector from running
            // finalization for this object again.
            GC.SuppressFinalize(this);
        }
    }
}
