/*
 * Connects .NET event handlers to a COM object's outgoing event interface and declares that
 * object's callable interface and creatable class. A handler added through one of the provider's
 * add methods is wrapped in its own sink helper. That helper is registered with the object's
 * connection point, and the cookie it returns is kept for later removal. When the COM object
 * raises an event, every registered helper receives it, but only the helper holding a delegate for
 * that event passes it on. The connection point is looked up lazily on the first subscription. It
 * is released again when the last helper is removed or the provider is disposed. All subscription
 * state is guarded by a lock on the provider instance.
 */
namespace ProxyFTLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;


    /// <summary>
    /// Acts as the COM sink that the connection point calls back. Each instance is built for a
    /// single subscription, and only one of its eight delegate fields is ever set by the provider's
    /// add methods. Because every advised helper receives every event, most calls land on a helper
    /// whose delegate for that event is null and are dropped.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ProxyFTEvents_SinkHelper : _ProxyFTEvents
    {
        /// <summary>
        /// Each delegate field is left null by the constructor. A provider add method fills exactly
        /// one of them, and the matching remove method compares against that field to find this
        /// helper again.
        /// </summary>
        public _ProxyFTEvents_onConnectSucceededEventHandler m_onConnectSucceededDelegate;

        public _ProxyFTEvents_onConnectFailedEventHandler m_onConnectFailedDelegate;

        public _ProxyFTEvents_onDisconnectEventHandler m_onDisconnectDelegate;

        public _ProxyFTEvents_onUpdateUIEventHandler m_onUpdateUIDelegate;

        public _ProxyFTEvents_onCompleteEventHandler m_onCompleteDelegate;

        public _ProxyFTEvents_onCancelEventHandler m_onCancelDelegate;

        public _ProxyFTEvents_onJobErrorEventHandler m_onJobErrorDelegate;

        public _ProxyFTEvents_onConnectProgressEventHandler m_onConnectProgressDelegate;

        /// <summary>
        /// Holds the connection-point cookie returned by Advise. Unadvise needs this value to
        /// cancel this helper's registration. It is 0 until the add method assigns it.
        /// </summary>
        public int m_dwCookie;

        public void onConnectSucceeded()
        {
            // The field is read into a local once, so the null test and the call below use the
            // same delegate even if the field is reassigned in between.
            _ProxyFTEvents_onConnectSucceededEventHandler onConnectSucceededDelegate = m_onConnectSucceededDelegate;
            _ProxyFTEvents_onConnectSucceededEventHandler onConnectSucceededDelegate2 = onConnectSucceededDelegate;
            if (onConnectSucceededDelegate2 != null)
            {
                onConnectSucceededDelegate2();
            }
        }

        /// <summary>
        /// The integer argument is forwarded to the handler unchanged; nothing here interprets it.
        /// </summary>
        public void onConnectFailed(int a)
        {
            _ProxyFTEvents_onConnectFailedEventHandler onConnectFailedDelegate = m_onConnectFailedDelegate;
            _ProxyFTEvents_onConnectFailedEventHandler onConnectFailedDelegate2 = onConnectFailedDelegate;
            if (onConnectFailedDelegate2 != null)
            {
                onConnectFailedDelegate2(a);
            }
        }

        /// <summary>
        /// Drops the event when no disconnect handler is stored on this helper, and otherwise
        /// forwards the integer argument as is.
        /// </summary>
        public void onDisconnect(int a)
        {
            _ProxyFTEvents_onDisconnectEventHandler onDisconnectDelegate = m_onDisconnectDelegate;
            _ProxyFTEvents_onDisconnectEventHandler onDisconnectDelegate2 = onDisconnectDelegate;
            if (onDisconnectDelegate2 != null)
            {
                onDisconnectDelegate2(a);
            }
        }

        /// <summary>
        /// Forwards the integer unchanged. A helper subscribed to a different event ignores this
        /// call.
        /// </summary>
        public void onUpdateUI(int a)
        {
            _ProxyFTEvents_onUpdateUIEventHandler onUpdateUIDelegate = m_onUpdateUIDelegate;
            _ProxyFTEvents_onUpdateUIEventHandler onUpdateUIDelegate2 = onUpdateUIDelegate;
            if (onUpdateUIDelegate2 != null)
            {
                onUpdateUIDelegate2(a);
            }
        }

        /// <summary>
        /// Takes no arguments and only invokes the stored delegate when one is present.
        /// </summary>
        public void onComplete()
        {
            _ProxyFTEvents_onCompleteEventHandler onCompleteDelegate = m_onCompleteDelegate;
            _ProxyFTEvents_onCompleteEventHandler onCompleteDelegate2 = onCompleteDelegate;
            if (onCompleteDelegate2 != null)
            {
                onCompleteDelegate2();
            }
        }

        /// <summary>
        /// Like onComplete, a null delegate makes this a no-op.
        /// </summary>
        public void onCancel()
        {
            _ProxyFTEvents_onCancelEventHandler onCancelDelegate = m_onCancelDelegate;
            _ProxyFTEvents_onCancelEventHandler onCancelDelegate2 = onCancelDelegate;
            if (onCancelDelegate2 != null)
            {
                onCancelDelegate2();
            }
        }

        /// <summary>
        /// Passes both strings and the integer to the handler in the same order they arrive. Null
        /// strings are forwarded without any check.
        /// </summary>
        public void onJobError(string a, string b, int c)
        {
            _ProxyFTEvents_onJobErrorEventHandler onJobErrorDelegate = m_onJobErrorDelegate;
            _ProxyFTEvents_onJobErrorEventHandler onJobErrorDelegate2 = onJobErrorDelegate;
            if (onJobErrorDelegate2 != null)
            {
                onJobErrorDelegate2(a, b, c);
            }
        }

        /// <summary>
        /// Forwards the integer argument unchanged. As with the other callbacks, a missing delegate
        /// means nothing happens.
        /// </summary>
        public void onConnectProgress(int a)
        {
            _ProxyFTEvents_onConnectProgressEventHandler onConnectProgressDelegate = m_onConnectProgressDelegate;
            _ProxyFTEvents_onConnectProgressEventHandler onConnectProgressDelegate2 = onConnectProgressDelegate;
            if (onConnectProgressDelegate2 != null)
            {
                onConnectProgressDelegate2(a);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add methods, can create
        /// sinks. It explicitly starts every delegate at null and the cookie at 0.
        /// </summary>
        internal _ProxyFTEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_onConnectSucceededDelegate = null;
            m_onConnectFailedDelegate = null;
            m_onDisconnectDelegate = null;
            m_onUpdateUIDelegate = null;
            m_onCompleteDelegate = null;
            m_onCancelDelegate = null;
            m_onJobErrorDelegate = null;
            m_onConnectProgressDelegate = null;
        }
    }

    /// <summary>
    /// Manages the subscriptions for one COM object that exposes a connection point container. The
    /// connection point and the helper list are created together in Init and set to null together
    /// on last removal or Dispose, so they are either both null or both non-null. Add methods test
    /// the connection point and remove methods test the list.
    /// </summary>
    internal sealed class _ProxyFTEvents_EventProvider : _ProxyFTEvents_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every helper that has been advised and not yet unadvised, in subscription order. Remove
        /// methods search it from the front, so the earliest matching subscription is removed
        /// first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the event interface, found lazily. It is null before the first
        /// add, after the last remove, and after Dispose.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;


        // Methods
        private void Init()
        {
            IConnectionPoint point = null;
            // A fixed interface ID identifies which outgoing interface to request from the
            // container.
            System.Guid riid = new System.Guid("F6323376-2910-11E2-A0AC-005056C00008");
            // This depends on the container that the constructor stored. Init replaces the helper
            // list with a new empty one, so it is only called when the connection point is null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler by creating a fresh sink helper, advising it on the connection
        /// point and remembering it in the list. Adding the same handler twice creates two helpers,
        /// and the handler is then invoked twice per event. A null handler is accepted but can
        /// never be matched by the remove method.
        /// </summary>
        public void add_onConnectSucceeded(_ProxyFTEvents_onConnectSucceededEventHandler handler)
        {
            _ProxyFTEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock on this instance serialises every add, remove and Dispose call.
                // lockTaken lets the finally block release only a lock that was actually acquired.
                Monitor.Enter(this, ref lockTaken);
                // On the first subscription, or the first one after the last removal or Dispose,
                // the connection point and list are created again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ProxyFTEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the helper is never added to the list and the finally block
                // still releases the lock. The cookie is therefore stored only after a successful
                // registration.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is assigned after Advise returns, so an event arriving during
                // registration sees a null delegate and is dropped.
                helper.m_onConnectSucceededDelegate = handler;
                // Listing the helper is what lets the remove methods and Dispose find its cookie
                // later.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose connect-succeeded delegate equals the handler, using
        /// delegate equality on target and method. If nothing matches, or no subscriptions exist,
        /// the call does nothing. Only one helper is removed per call, even if the same handler was
        /// added several times.
        /// </summary>
        public void remove_onConnectSucceeded(_ProxyFTEvents_onConnectSucceededEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is subscribed, so there is nothing to remove and the
                // connection point is not touched.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal, so it still counts the helper about
                    // to be removed when the test further down checks it.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ProxyFTEvents_SinkHelper helper = (_ProxyFTEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The null test skips helpers created for other events, which have a null
                        // delegate in this field.
                        if ((helper.m_onConnectSucceededDelegate != null) && helper.m_onConnectSucceededDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie stored at add time, so the COM object stops
                            // calling this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Since count was read before RemoveAt, a value of 1 means the list is
                            // now empty. For example, with two subscriptions the first removal
                            // sees count 2 and keeps the connection point, and the second sees
                            // count 1 and releases it. Counting is shared across all event types,
                            // not just this one.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Breaking right after RemoveAt avoids reading the shifted indexes and
                            // limits the call to one removal.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same registration sequence as add_onConnectSucceeded, but the handler is stored in the
        /// connect-failed field.
        /// </summary>
        public void add_onConnectFailed(_ProxyFTEvents_onConnectFailedEventHandler handler)
        {
            _ProxyFTEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ProxyFTEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onConnectFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Finds the first helper whose connect-failed delegate equals the handler. It then removes
        /// it and unadvises it, releasing the connection point if it was the last subscription of
        /// any kind.
        /// </summary>
        public void remove_onConnectFailed(_ProxyFTEvents_onConnectFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ProxyFTEvents_SinkHelper helper = (_ProxyFTEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_onConnectFailedDelegate != null) && helper.m_onConnectFailedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a new helper carrying only the disconnect delegate, creating the connection
        /// point first if needed.
        /// </summary>
        public void add_onDisconnect(_ProxyFTEvents_onDisconnectEventHandler handler)
        {
            _ProxyFTEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ProxyFTEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onDisconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most one disconnect subscription. The release test still counts helpers of
        /// every event type.
        /// </summary>
        public void remove_onDisconnect(_ProxyFTEvents_onDisconnectEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ProxyFTEvents_SinkHelper helper = (_ProxyFTEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_onDisconnectDelegate != null) && helper.m_onDisconnectDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a new helper carrying only the update-UI delegate.
        /// </summary>
        public void add_onUpdateUI(_ProxyFTEvents_onUpdateUIEventHandler handler)
        {
            _ProxyFTEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ProxyFTEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onUpdateUIDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on the update-UI field only, so the same delegate subscribed to another event is
        /// left in place.
        /// </summary>
        public void remove_onUpdateUI(_ProxyFTEvents_onUpdateUIEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ProxyFTEvents_SinkHelper helper = (_ProxyFTEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_onUpdateUIDelegate != null) && helper.m_onUpdateUIDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a new helper carrying only the complete delegate, following the same lock,
        /// Init and Advise order as the other add methods.
        /// </summary>
        public void add_onComplete(_ProxyFTEvents_onCompleteEventHandler handler)
        {
            _ProxyFTEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ProxyFTEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first matching complete subscription and tears down the connection point
        /// when the list becomes empty.
        /// </summary>
        public void remove_onComplete(_ProxyFTEvents_onCompleteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ProxyFTEvents_SinkHelper helper = (_ProxyFTEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_onCompleteDelegate != null) && helper.m_onCompleteDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a new helper carrying only the cancel delegate.
        /// </summary>
        public void add_onCancel(_ProxyFTEvents_onCancelEventHandler handler)
        {
            _ProxyFTEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ProxyFTEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onCancelDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose cancel delegate equals the handler. An unmatched handler
        /// leaves everything unchanged.
        /// </summary>
        public void remove_onCancel(_ProxyFTEvents_onCancelEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ProxyFTEvents_SinkHelper helper = (_ProxyFTEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_onCancelDelegate != null) && helper.m_onCancelDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a new helper carrying only the job-error delegate.
        /// </summary>
        public void add_onJobError(_ProxyFTEvents_onJobErrorEventHandler handler)
        {
            _ProxyFTEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ProxyFTEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onJobErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most one job-error subscription, releasing the connection point if it was the
        /// only remaining helper.
        /// </summary>
        public void remove_onJobError(_ProxyFTEvents_onJobErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ProxyFTEvents_SinkHelper helper = (_ProxyFTEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_onJobErrorDelegate != null) && helper.m_onJobErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a new helper carrying only the connect-progress delegate.
        /// </summary>
        public void add_onConnectProgress(_ProxyFTEvents_onConnectProgressEventHandler handler)
        {
            _ProxyFTEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _ProxyFTEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onConnectProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The final remove method, with the same search, Unadvise and release-on-last rules as the
        /// others.
        /// </summary>
        public void remove_onConnectProgress(_ProxyFTEvents_onConnectProgressEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ProxyFTEvents_SinkHelper helper = (_ProxyFTEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_onConnectProgressDelegate != null) && helper.m_onConnectProgressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // Constructors
        public _ProxyFTEvents_EventProvider(object containerObj)
        {
            // The cast throws if the object does not expose a connection point container. No
            // connection point is looked up here; that waits for the first add call.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)containerObj;
        }

        /// <summary>
        /// Unadvises every remaining helper, releases the connection point and clears both fields.
        /// If nothing was ever subscribed, or everything was already removed, it does nothing under
        /// the lock. A later add call after Dispose runs Init again and starts a new subscription
        /// set.
        /// </summary>
        public void Dispose()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Testing the connection point is enough, because the list is non-null exactly
                // when it is.
                if (this.m_ConnectionPoint != null)
                {
                    // Each stored cookie is handed back, so the COM object stops calling every
                    // helper before the connection point reference is released.
                    foreach (_ProxyFTEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
            // Runs after the lock is released, whether or not there was anything to tear down.
            GC.SuppressFinalize(this);
        }
    }



    /// <summary>
    /// The dispatch-capable dual interface of the COM object. It has fourteen methods with
    /// consecutive dispatch IDs from 100 to 0x71. Only the three connect methods take arguments;
    /// the rest are parameterless and return nothing.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("F63233C2-2910-11E2-A0AC-005056C00008")]
    public interface IProxyFT
    {
        /// <summary>
        /// The station and certificate-error objects are marshalled as COM interfaces from the
        /// PRXCMNLib library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void connectToHost([In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        /// <summary>
        /// All three strings are marshalled as BSTRs, and the call passes them through in this
        /// order.
        /// </summary>
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        /// <summary>
        /// Takes a protocol, a gateway station specifier, a host key and credentials as BSTRs, plus
        /// a certificate-error interface, in that order.
        /// </summary>
        [DispId(0x66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void connectToHostViaGateway([MarshalAs(UnmanagedType.BStr), In] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrHostKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials, [In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyCertError pCertError);
        /// <summary>
        /// Takes no arguments. Whether the object raises the disconnect event in response is not
        /// determined here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x67)]
        void disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68)]
        void refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x69)]
        void selectAll();
        /// <summary>
        /// The file-operation methods from here to createDir take no parameters, so any input they
        /// use must already be held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6a)]
        void get();
        [DispId(0x6b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void put();
        [DispId(0x6c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void del();
        [DispId(0x6d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void rename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        void move();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6f)]
        void listDir();
        [DispId(0x70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void createDir();
        /// <summary>
        /// Parameterless like the file operations above.
        /// </summary>
        [DispId(0x71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void cancel();
    }

    /// <summary>
    /// The creatable COM class, marked as licensed in the type library. Its event source interface
    /// is named in ComSourceInterfaces. Because it is ComImport, creating an instance activates the
    /// COM object identified by the GUID, and the extern members are routed to it through COM
    /// interop.
    /// </summary>
    [Guid("F6323133-2910-11E2-A0AC-005056C00008")]
    [ComSourceInterfaces("ProxyFTLib._ProxyFTEvents\u0000\u0000")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    [ComImport]
    public class ProxyFTClass : IProxyFT, ProxyFT, _ProxyFTEvents_Event
    {
        /// <summary>
        /// Each extern member repeats the interface's dispatch ID and marshalling, and the runtime
        /// forwards the call to the COM object rather than running a managed body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void connectToHost([In, MarshalAs(UnmanagedType.Interface)] PRXCMNLib.IProxyStation pHost, [MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void connectToHostByName([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [MarshalAs(UnmanagedType.BStr), In] string bstrStationSpecifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrCredentials);
        [DispId(0x66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void connectToHostViaGateway([In, MarshalAs(UnmanagedType.BStr)] string bstrProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrGatewayStationSpecifier, [MarshalAs(UnmanagedType.BStr), In] string bstrHostKey, [MarshalAs(UnmanagedType.BStr), In] string bstrCredentials, [MarshalAs(UnmanagedType.Interface), In] PRXCMNLib.IProxyCertError pCertError);
        [DispId(0x67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68)]
        public virtual extern void refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x69)]
        public virtual extern void selectAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6a)]
        public virtual extern void get();
        [DispId(0x6b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void put();
        [DispId(0x6c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void del();
        [DispId(0x6d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void rename();
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void move();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6f)]
        public virtual extern void listDir();
        [DispId(0x70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void createDir();
        /// <summary>
        /// The last dispatch ID, 0x71, matches the cancel entry in IProxyFT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x71)]
        public virtual extern void cancel();
    }
}
