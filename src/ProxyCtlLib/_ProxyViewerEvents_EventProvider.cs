/*
 * Routes events from a COM object into .NET delegates, with one COM sink per subscribed handler.
 * The constructor stores the given object as an IConnectionPointContainer. The first add_ call for
 * any event runs Init, which looks up one connection point by a fixed interface id and creates the
 * shared list of sink helpers. Each add_ method makes a new _ProxyViewerEvents_SinkHelper, Advises
 * it, stores the cookie and the handler in that helper, and keeps it in the list. Each remove_
 * method Unadvises the first helper holding an equal delegate; when that helper was the last one
 * of any event, it releases the connection point and nulls both fields, so the next add_ starts
 * over. Every add_ and remove_ locks on the instance, so they share one lock and the two fields
 * change together.
 */
#pragma warning disable 1591

namespace ProxyCtlLib 
{

    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;

    internal sealed partial class _ProxyViewerEvents_EventProvider 
        : _ProxyViewerEvents_Event, IDisposable
    {
        /// <summary>
        /// Runs only while m_ConnectionPoint is null, and only from an add_ method that already
        /// holds the instance lock, so two threads adding their first handlers at once still end up
        /// with one connection point and one list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connPoint = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes and reads the first three groups
            // little-endian, so this array is not in the order of the Guid's text form.
            Guid riid = new Guid(
                new byte[] {
                    0x98, 0x0B, 0x29, 0xD1, 0x6A, 0x15, 0xD4, 0x11, 0x83, 0x56,
                    0x00, 0x10, 0x5A, 0x6B, 0xC6, 0x46});
            // FindConnectionPoint returns failure through the interop layer as an exception. If it
            // throws, the assignments below never run, m_ConnectionPoint stays null, and the next
            // add_ repeats Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connPoint);
            m_ConnectionPoint = connPoint;
            // The list is created only after the connection point is stored, so the two fields
            // become non-null together, which is the state every add_ and remove_ relies on.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes one handler with its own helper and its own Advise connection. Adding the
        /// same handler twice gives two helpers and two cookies, and it then takes two
        /// remove_onConnectSucceeded calls to undo.
        /// </summary>
        public void add_onConnectSucceeded(_ProxyViewerEvents_onConnectSucceededEventHandler handler)
        {
            // This lock is the one shared by every add_ and remove_ method, so Init, Advise,
            // Unadvise and list changes for different events never interleave.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                // Advise runs before the helper is recorded, so if it throws, nothing is added to
                // the list. The cookie it returns is the only value Unadvise accepts later for
                // this sink.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the onConnectSucceeded field is set here, and that field is the one
                // remove_onConnectSucceeded tests to find this helper again.
                helper.m_onConnectSucceededDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first helper whose onConnectSucceeded delegate equals handler. Delegate
        /// equality compares target and method, so a new delegate built from the same method and
        /// object still matches. An unknown or null handler matches nothing, and the call simply
        /// returns.
        /// </summary>
        public void remove_onConnectSucceeded(_ProxyViewerEvents_onConnectSucceededEventHandler handler)
        {
            lock(this)
            {
                // The list is null before the first add_ and after the last remove_, so removing a
                // handler when nothing is subscribed does nothing.
                if (m_aEventSinkHelpers == null)
                    return;
                // len is the count before any removal. The check below uses it to tell whether
                // this helper was the last one in the list.
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The null test skips helpers made for other events, because their
                    // onConnectSucceeded field was never set.
                    if (helper.m_onConnectSucceededDelegate != null && 
                        helper.m_onConnectSucceededDelegate.Equals(handler))
                    {
                        // The method returns right after RemoveAt, so the loop never indexes the
                        // shortened list, and only one matching helper is removed per call.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with the stored cookie ends this sink's connection. If Unadvise
                        // throws, the helper has already left the list and the release branch
                        // below is not reached.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: after two adds the list holds 2. Removing the first sees len 2,
                        // leaves 1 helper and keeps the connection point. Removing the second sees
                        // len 1 and takes this branch.
                        if (len == 1)
                        {
                            // This releases the wrapper's reference to the connection point only.
                            // m_ConnectionPointContainer is kept, so a later add_ can look the
                            // connection point up again through Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							// Nulling both fields together restores the state in which add_
							// methods rerun Init and remove_ methods return at once.
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_onConnectSucceeded, with the handler stored in
        /// m_onConnectFailedDelegate. The list count grows by one per add_ whatever the event, and
        /// that shared total decides when the connection point is released.
        /// </summary>
        public void add_onConnectFailed(_ProxyViewerEvents_onConnectFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onConnectFailedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Searches the shared list, which mixes helpers of all events. Only a helper whose
        /// onConnectFailed field equals handler can match.
        /// </summary>
        public void remove_onConnectFailed(_ProxyViewerEvents_onConnectFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onConnectFailedDelegate != null && 
                        helper.m_onConnectFailedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: one onConnectFailed handler and one onDisconnect handler give
                        // len 2, so removing the failed handler keeps the connection point for the
                        // disconnect helper.
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Init runs here only when no helper of any event is registered. The first subscription of
        /// any kind does the FindConnectionPoint call, and later ones reuse m_ConnectionPoint.
        /// </summary>
        public void add_onDisconnect(_ProxyViewerEvents_onDisconnectEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onDisconnectDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The scan only reads helper fields. A match is the only thing that leads to a COM call,
        /// so removing a handler that was never added costs just the loop.
        /// </summary>
        public void remove_onDisconnect(_ProxyViewerEvents_onDisconnectEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onDisconnectDelegate != null && 
                        helper.m_onDisconnectDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// A null handler is still advised and listed, with a null delegate field. Every remove_
        /// skips helpers whose field is null, so no remove_ call can take that helper out again.
        /// </summary>
        public void add_onHostModeSwitch(_ProxyViewerEvents_onHostModeSwitchEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onHostModeSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Runs under the same instance lock as the add_ methods, so the count cannot change
        /// between reading len and calling RemoveAt.
        /// </summary>
        public void remove_onHostModeSwitch(_ProxyViewerEvents_onHostModeSwitchEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onHostModeSwitchDelegate != null && 
                        helper.m_onHostModeSwitchDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// The cookie is kept on the helper rather than in a separate table, so the helper object
        /// is all remove_onHostMessage needs to call Unadvise.
        /// </summary>
        public void add_onHostMessage(_ProxyViewerEvents_onHostMessageEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onHostMessageDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Release depends only on the count and not on the order of adds: whichever removal finds
        /// len 1 releases the connection point, whatever event the helper belongs to.
        /// </summary>
        public void remove_onHostMessage(_ProxyViewerEvents_onHostMessageEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onHostMessageDelegate != null && 
                        helper.m_onHostMessageDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// If a final remove_ already released the connection point, this call runs Init again and
        /// gets a new connection point and an empty list from the same container.
        /// </summary>
        public void add_onClearHostMessage(_ProxyViewerEvents_onClearHostMessageEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onClearHostMessageDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// When the same handler was added more than once, the earliest helper still in the list is
        /// found first and is the one detached.
        /// </summary>
        public void remove_onClearHostMessage(_ProxyViewerEvents_onClearHostMessageEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onClearHostMessageDelegate != null && 
                        helper.m_onClearHostMessageDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Advise is called while the instance lock is held, so a slow COM call here blocks every
        /// other add_ or remove_ on this provider until it returns.
        /// </summary>
        public void add_onMarkComplete(_ProxyViewerEvents_onMarkCompleteEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onMarkCompleteDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The helper leaves the list before Unadvise. If Unadvise throws, the helper is gone from
        /// the list but the connection point stays, even when len was 1.
        /// </summary>
        public void remove_onMarkComplete(_ProxyViewerEvents_onMarkCompleteEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onMarkCompleteDelegate != null && 
                        helper.m_onMarkCompleteDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// The class never makes cookies itself. It copies whatever Advise returns into m_dwCookie
        /// and passes that same value back to Unadvise.
        /// </summary>
        public void add_onCancelMarkMode(_ProxyViewerEvents_onCancelMarkModeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onCancelMarkModeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// A handler added through add_onCancelMarkMode is found only here. Passing it to another
        /// event's remove_ tests a different field and leaves this helper in place.
        /// </summary>
        public void remove_onCancelMarkMode(_ProxyViewerEvents_onCancelMarkModeEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onCancelMarkModeDelegate != null && 
                        helper.m_onCancelMarkModeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Setup is lazy: constructing the provider makes no COM call beyond the cast, and the
        /// connection point is first looked up when a handler such as this one is added.
        /// </summary>
        public void add_onSeekComplete(_ProxyViewerEvents_onSeekCompleteEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onSeekCompleteDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Returns with no effect when no event has any handler, because the list is null in that
        /// state.
        /// </summary>
        public void remove_onSeekComplete(_ProxyViewerEvents_onSeekCompleteEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onSeekCompleteDelegate != null && 
                        helper.m_onSeekCompleteDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Every subscribe and unsubscribe cycle does a full Advise and Unadvise. When the list
        /// empties, it also releases the connection point, and a later add_ does another
        /// FindConnectionPoint.
        /// </summary>
        public void add_onPlaybackProgress(_ProxyViewerEvents_onPlaybackProgressEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onPlaybackProgressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Example: with three helpers registered, removing this one sees len 3, leaves two and
        /// keeps m_ConnectionPoint. The release waits for the removal that sees len 1.
        /// </summary>
        public void remove_onPlaybackProgress(_ProxyViewerEvents_onPlaybackProgressEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onPlaybackProgressDelegate != null && 
                        helper.m_onPlaybackProgressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// The list holds the only reference this class keeps to each helper. Removing the helper
        /// from the list and calling Unadvise ends this class's use of it.
        /// </summary>
        public void add_onEndOfSession(_ProxyViewerEvents_onEndOfSessionEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onEndOfSessionDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// When this is the last helper, m_ConnectionPoint is nulled right after the release, so no
        /// later call reaches the released wrapper.
        /// </summary>
        public void remove_onEndOfSession(_ProxyViewerEvents_onEndOfSessionEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onEndOfSessionDelegate != null && 
                        helper.m_onEndOfSessionDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// The handler stays subscribed until a remove_onInputControlChanged call passes an equal
        /// delegate. These add_ and remove_ methods drop helpers in no other way.
        /// </summary>
        public void add_onInputControlChanged(_ProxyViewerEvents_onInputControlChangedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onInputControlChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The len == 1 test uses the count read before RemoveAt, so it is true exactly when this
        /// removal leaves the list empty.
        /// </summary>
        public void remove_onInputControlChanged(_ProxyViewerEvents_onInputControlChangedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onInputControlChangedDelegate != null && 
                        helper.m_onInputControlChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Init runs inside the lock here as in every add_, so a first onTransportError
        /// subscription racing a first subscription to another event still yields one connection
        /// point.
        /// </summary>
        public void add_onTransportError(_ProxyViewerEvents_onTransportErrorEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onTransportErrorDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Does nothing when handler was never added for onTransportError, even if the same
        /// delegate was added for another event.
        /// </summary>
        public void remove_onTransportError(_ProxyViewerEvents_onTransportErrorEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onTransportErrorDelegate != null && 
                        helper.m_onTransportErrorDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Helpers are appended at the end, so list order follows subscription order across all
        /// events.
        /// </summary>
        public void add_onNewPalette(_ProxyViewerEvents_onNewPaletteEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onNewPaletteDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// After the final removal both fields are null, which matches a newly constructed provider
        /// except for the stored container.
        /// </summary>
        public void remove_onNewPalette(_ProxyViewerEvents_onNewPaletteEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onNewPaletteDelegate != null && 
                        helper.m_onNewPaletteDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Nothing is returned to the caller. The cookie stays internal, and the handler delegate
        /// itself is what the caller later passes to unsubscribe.
        /// </summary>
        public void add_onConnectProgress(_ProxyViewerEvents_onConnectProgressEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onConnectProgressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// m_ConnectionPoint is non-null whenever the list is non-null, because Init sets both and
        /// the release branch clears both, so the Unadvise below has an object to call.
        /// </summary>
        public void remove_onConnectProgress(_ProxyViewerEvents_onConnectProgressEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onConnectProgressDelegate != null && 
                        helper.m_onConnectProgressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same subscription steps as the other add_ methods, with the handler stored in
        /// m_onConnectClipboardDelegate. A failure in Init or Advise leaves the method with the
        /// list unchanged.
        /// </summary>
        public void add_onConnectClipboard(_ProxyViewerEvents_onConnectClipboardEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onConnectClipboardDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Handlers for onConnectClipboard and onDisconnectClipboard sit in different helper
        /// fields, so each must be removed through its own remove_ method.
        /// </summary>
        public void remove_onConnectClipboard(_ProxyViewerEvents_onConnectClipboardEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onConnectClipboardDelegate != null && 
                        helper.m_onConnectClipboardDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// The helper created here carries only the disconnect-clipboard handler, even though the
        /// helper type has a delegate field for every event.
        /// </summary>
        public void add_onDisconnectClipboard(_ProxyViewerEvents_onDisconnectClipboardEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onDisconnectClipboardDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Matches on m_onDisconnectClipboardDelegate only. The first equal helper is unadvised,
        /// and the connection point is released if it was the only helper left.
        /// </summary>
        public void remove_onDisconnectClipboard(_ProxyViewerEvents_onDisconnectClipboardEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onDisconnectClipboardDelegate != null && 
                        helper.m_onDisconnectClipboardDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Stores the handler in m_onClipboardResultDelegate on a new advised helper. Init runs
        /// first if no handler of any event is registered.
        /// </summary>
        public void add_onClipboardResult(_ProxyViewerEvents_onClipboardResultEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onClipboardResultDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// An onClipboardResult handler added twice needs two calls here, since each call detaches
        /// one helper.
        /// </summary>
        public void remove_onClipboardResult(_ProxyViewerEvents_onClipboardResultEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onClipboardResultDelegate != null && 
                        helper.m_onClipboardResultDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one more helper to the shared count that later decides release of the connection
        /// point.
        /// </summary>
        public void add_onClipboardBusy(_ProxyViewerEvents_onClipboardBusyEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie;
                _ProxyViewerEvents_SinkHelper helper = 
                    new _ProxyViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onClipboardBusyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Returns early when the list is null, and otherwise detaches the first helper whose
        /// onClipboardBusy delegate equals handler.
        /// </summary>
        public void remove_onClipboardBusy(_ProxyViewerEvents_onClipboardBusyEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ProxyViewerEvents_SinkHelper helper = 
                        (_ProxyViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_onClipboardBusyDelegate != null && 
                        helper.m_onClipboardBusyDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

		/// <summary>
		/// Only casts and stores the container. The explicit cast throws InvalidCastException if
		/// the object does not implement IConnectionPointContainer. A null container passes the
		/// cast, but the first add_ then fails inside Init.
		/// </summary>
		public _ProxyViewerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Finalize directly, then calls GC.SuppressFinalize so the runtime does not run this
        /// object's finalizer again later.
        /// </summary>
        public void Dispose() 
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
