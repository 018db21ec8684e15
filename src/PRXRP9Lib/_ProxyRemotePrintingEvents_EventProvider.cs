/*
 * Lets managed code subscribe delegates to the COM server's remote printing connection events.
 * Each add_ method finds the server's connection point the first time it is needed, advises a new
 * sink helper carrying just the given delegate, and records it. Each remove_ method finds the
 * first helper holding an equal delegate of that kind, unadvises it and drops it. The helper list
 * is shared by all five events, and when the last helper of any kind is removed the connection
 * point is released, so the next add starts over with Init.
 */
namespace PRXRP9Lib {
    using System;
    using System.Runtime.InteropServices;
    
    sealed internal partial class _ProxyRemotePrintingEvents_EventProvider : PRXRP9Lib._ProxyRemotePrintingEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point again whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink helper per successful add, in subscription order, each holding a single
        /// delegate and its cookie; null before the first add and after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not subscribed: add methods call Init when they see null, and remove methods
        /// set it back to null after releasing the last subscription.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the interface ID below and starts a new, empty helper
        /// list. It replaces any existing list, so it runs only while m_ConnectionPoint is null. If
        /// the container has no such connection point, FindConnectionPoint throws a COMException
        /// and both fields keep their previous values.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The Guid(byte[]) constructor requires exactly sixteen bytes; the value is the
            // interface ID whose connection point is requested.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        63,
                        53,
                        50,
                        246,
                        16,
                        41,
                        226,
                        17,
                        160,
                        172,
                        0,
                        80,
                        86,
                        192,
                        0,
                        8});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. The helper is advised before its delegate is stored, so an event
        /// arriving in between finds a null delegate and is ignored by the sink helper. If Advise
        /// throws, nothing is added to the list. Adding the same handler twice creates two helpers
        /// and two server subscriptions, and the handler then runs twice per event.
        /// </summary>
        public void add_onConnectSucceeded(_ProxyRemotePrintingEvents_onConnectSucceededEventHandler handler) {
            try {
                // Locking on this serializes adds and removes against each other, since they all
                // share the list and the connection point.
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                _ProxyRemotePrintingEvents_SinkHelper helper = new _ProxyRemotePrintingEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because Unadvise needs it to end this one
                // subscription.
                helper.m_dwCookie = cookie;
                // A null handler still creates an advised helper, and no remove call can match it,
                // because removal skips null delegates.
                helper.m_onConnectSucceededDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose onConnectSucceeded delegate equals handler.
        /// Delegate.Equals compares target and method, so a newly built delegate for the same
        /// method matches. Helpers for other events are skipped even if they hold the same method.
        /// A handler that was never added, or a call after everything is released, does nothing.
        /// </summary>
        public void remove_onConnectSucceeded(_ProxyRemotePrintingEvents_onConnectSucceededEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is taken before RemoveAt, so count equal to 1 below means the list has
                    // just become empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _ProxyRemotePrintingEvents_SinkHelper helper = ((_ProxyRemotePrintingEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_onConnectSucceededDelegate) 
                                        && helper.m_onConnectSucceededDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with three helpers registered, count is 3 and the
                                // connection point stays. It is released only when the removed
                                // helper was the sole one, of any event kind.
                                if ((count > 1)) {
                                    break;
                                }
                                // Releasing the runtime wrapper and clearing both fields returns
                                // the provider to its unsubscribed state, so the next add calls
                                // Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an onConnectFailed handler the same way, storing it in the helper's
        /// failed-connection slot so that only this event reaches it.
        /// </summary>
        public void add_onConnectFailed(_ProxyRemotePrintingEvents_onConnectFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                _ProxyRemotePrintingEvents_SinkHelper helper = new _ProxyRemotePrintingEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onConnectFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only m_onConnectFailedDelegate, so this cannot remove a helper created for a
        /// different event.
        /// </summary>
        public void remove_onConnectFailed(_ProxyRemotePrintingEvents_onConnectFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _ProxyRemotePrintingEvents_SinkHelper helper = ((_ProxyRemotePrintingEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_onConnectFailedDelegate) 
                                        && helper.m_onConnectFailedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps for onDisconnect; the helper forwards the server's integer
        /// argument to handler unchanged.
        /// </summary>
        public void add_onDisconnect(_ProxyRemotePrintingEvents_onDisconnectEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                _ProxyRemotePrintingEvents_SinkHelper helper = new _ProxyRemotePrintingEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onDisconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Counts all helpers, not only disconnect ones, when deciding whether to release the
        /// connection point.
        /// </summary>
        public void remove_onDisconnect(_ProxyRemotePrintingEvents_onDisconnectEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _ProxyRemotePrintingEvents_SinkHelper helper = ((_ProxyRemotePrintingEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_onDisconnectDelegate) 
                                        && helper.m_onDisconnectDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to onConnectProgress; every progress call from the server runs handler with
        /// the server's value.
        /// </summary>
        public void add_onConnectProgress(_ProxyRemotePrintingEvents_onConnectProgressEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                _ProxyRemotePrintingEvents_SinkHelper helper = new _ProxyRemotePrintingEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onConnectProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as the other remove methods, keyed on m_onConnectProgressDelegate.
        /// </summary>
        public void remove_onConnectProgress(_ProxyRemotePrintingEvents_onConnectProgressEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _ProxyRemotePrintingEvents_SinkHelper helper = ((_ProxyRemotePrintingEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_onConnectProgressDelegate) 
                                        && helper.m_onConnectProgressDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to onCancel, which with onConnectSucceeded is one of the two events here that
        /// carry no argument.
        /// </summary>
        public void add_onCancel(_ProxyRemotePrintingEvents_onCancelEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                _ProxyRemotePrintingEvents_SinkHelper helper = new _ProxyRemotePrintingEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_onCancelDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing the last helper here also releases the connection point shared with the other
        /// four events.
        /// </summary>
        public void remove_onCancel(_ProxyRemotePrintingEvents_onCancelEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _ProxyRemotePrintingEvents_SinkHelper helper = ((_ProxyRemotePrintingEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_onCancelDelegate) 
                                        && helper.m_onCancelDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add. The
        /// cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _ProxyRemotePrintingEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
