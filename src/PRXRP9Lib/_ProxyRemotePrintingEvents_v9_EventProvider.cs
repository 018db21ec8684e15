/*
 * Bridges the events of a COM source object to .NET delegates by the connection-point pattern. The
 * constructor only stores the source's connection-point container; the first add_ call runs Init,
 * which looks up the single connection point used for all six event kinds. Each add_ call creates
 * its own sink helper holding one delegate, advises it and keeps it in a shared list. Each remove_
 * call finds the first helper holding an equal delegate, unadvises it and, when it was the last
 * one, releases the connection point so that a later add_ starts over through Init. All add and
 * remove methods lock on the instance while they touch the shared fields.
 */
#pragma warning disable 1591

namespace PRXRP9Lib{
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Collections;


internal sealed partial class _ProxyRemotePrintingEvents_v9_EventProvider : _ProxyRemotePrintingEvents_v9_Event,IDisposable{

    /// <summary>
    /// Source object cast in the constructor; kept for the object's lifetime so Init can be run
    /// again after a full teardown.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One sink helper per subscribed delegate, whatever its event kind; null before the first add_
    /// call and again after the last helper is removed.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means either not yet set up or torn down after the last removal; every add_ method
    /// tests this to decide whether Init must run first.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;


    /// <summary>
    /// Called only from the add_ methods, under the instance lock and only while the connection
    /// point is null, so it never replaces a live connection point.
    /// </summary>
    private void Init()
    {
        IConnectionPoint pConnectionPoint = null;
        // The bytes form the interface ID of the event interface whose connection point is
        // requested from the container.
        Guid riid = new Guid((new byte[] {48,13,41,209,106,21,212,17,131,86,0,16,90,107,198,70}));

        // The found connection point is the one every sink helper is later advised on and
        // unadvised from.
        m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
        m_ConnectionPoint = pConnectionPoint;
        // A fresh list is created each time, because the last removal sets the list to null along
        // with the connection point.
        m_aEventSinkHelpers = new ArrayList();
    }


    /// <summary>
    /// Registers one handler by giving it its own sink helper, so adding the same delegate twice
    /// creates two separate advisory connections and fires it twice.
    /// </summary>
    public void add_onConnectSucceeded(_ProxyRemotePrintingEvents_v9_onConnectSucceededEventHandler prxevent)
    {
        _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper;
        int cookie;
        bool lockTaken = false;

        try
        {
            // The ref overload sets lockTaken only once the lock is actually held, so the finally
            // block exits the monitor only if it was entered.
            Monitor.Enter(this, ref lockTaken);

            // Lazy setup: the first subscription of any event kind, or the first one after a full
            // teardown, finds the connection point.
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            sinkHelper = new _ProxyRemotePrintingEvents_v9_SinkHelper();
            cookie = 0;
            // Advise connects the new sink to the source and returns a cookie that identifies this
            // one connection.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            // The cookie is kept on the helper because Unadvise needs it to end this specific
            // connection.
            sinkHelper.m_dwCookie = cookie;
            // Only this event's delegate field is set; the helper's other delegate fields remain
            // null, which is what the remove_ methods rely on.
            sinkHelper.m_onConnectSucceededDelegate = prxevent;
            m_aEventSinkHelpers.Add(sinkHelper);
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
    /// Removes at most one registration: the first helper whose onConnectSucceeded delegate equals
    /// the argument. With no match, or with nothing subscribed, it does nothing.
    /// </summary>
    public void remove_onConnectSucceeded(_ProxyRemotePrintingEvents_v9_onConnectSucceededEventHandler prxevent)
    {
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            // Null when nothing is subscribed or everything was already removed; the method then
            // returns without touching the connection point.
            if (m_aEventSinkHelpers != null)
            {
                int i, cnt;
                // The count is read before any removal. That is safe because the loop breaks
                // straight after the one RemoveAt it performs.
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                {
                    _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper = (_ProxyRemotePrintingEvents_v9_SinkHelper)(m_aEventSinkHelpers[i]);
                    // The null test skips helpers created for other event kinds, whose field for
                    // this event was never set.
                    if ((sinkHelper.m_onConnectSucceededDelegate != null) && (sinkHelper.m_onConnectSucceededDelegate.Equals(prxevent)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Ends the connection for just this helper, using the cookie saved when it
                        // was advised.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        // cnt holds the size before removal, so 1 means the list is now empty.
                        // Example: two handlers added, the first removed with cnt 2 keeps the
                        // connection point; the second removed with cnt 1 releases it, and the
                        // next add_ runs Init again.
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the first match, so a delegate added twice needs two remove
                        // calls.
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

        return;
    }


    /// <summary>
    /// Same registration steps as add_onConnectSucceeded, storing the delegate in the helper's
    /// connect-failed field.
    /// </summary>
    public void add_onConnectFailed(_ProxyRemotePrintingEvents_v9_onConnectFailedEventHandler prxevent)
    {
        _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper;
        int cookie;
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_ConnectionPoint == null)
            {
                Init();
            }

            sinkHelper = new _ProxyRemotePrintingEvents_v9_SinkHelper();
            cookie = 0;
            // Every event kind shares the same connection point, so this adds a further connection
            // on it rather than using a different one.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_onConnectFailedDelegate = prxevent;
            m_aEventSinkHelpers.Add(sinkHelper);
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
    /// Matches only helpers whose connect-failed field is set; helpers for other events are never
    /// removed here even if they hold the same delegate object.
    /// </summary>
    public void remove_onConnectFailed(_ProxyRemotePrintingEvents_v9_onConnectFailedEventHandler prxevent)
    {
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_aEventSinkHelpers != null)
            {
                int i, cnt;
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                {
                    _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper = (_ProxyRemotePrintingEvents_v9_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((sinkHelper.m_onConnectFailedDelegate != null) && (sinkHelper.m_onConnectFailedDelegate.Equals(prxevent)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        // Teardown depends on the total helper count across all event kinds, not
                        // on how many connect-failed handlers remain.
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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

        return;
    }


    /// <summary>
    /// Registers a disconnect handler on a new helper, following the add_onConnectSucceeded steps.
    /// </summary>
    public void add_onDisconnect(_ProxyRemotePrintingEvents_v9_onDisconnectEventHandler prxevent)
    {
        _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper;
        int cookie;
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_ConnectionPoint == null)
            {
                Init();
            }

            sinkHelper = new _ProxyRemotePrintingEvents_v9_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // A helper made here answers the disconnect event only; its other delegate fields stay
            // null.
            sinkHelper.m_onDisconnectDelegate = prxevent;
            m_aEventSinkHelpers.Add(sinkHelper);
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
    /// Removes the first helper whose disconnect delegate equals the argument, then releases the
    /// connection point when the list size was 1.
    /// </summary>
    public void remove_onDisconnect(_ProxyRemotePrintingEvents_v9_onDisconnectEventHandler prxevent)
    {
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_aEventSinkHelpers != null)
            {
                int i, cnt;
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                {
                    _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper = (_ProxyRemotePrintingEvents_v9_SinkHelper)(m_aEventSinkHelpers[i]);
                    // Delegate equality compares target and method, so a new delegate wrapping the
                    // same method on the same object matches.
                    if ((sinkHelper.m_onDisconnectDelegate != null) && (sinkHelper.m_onDisconnectDelegate.Equals(prxevent)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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

        return;
    }


    /// <summary>
    /// Registers a transport-error handler on a new helper, following the add_onConnectSucceeded
    /// steps.
    /// </summary>
    public void add_onTransportError(_ProxyRemotePrintingEvents_v9_onTransportErrorEventHandler prxevent)
    {
        _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper;
        int cookie;
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_ConnectionPoint == null)
            {
                Init();
            }

            sinkHelper = new _ProxyRemotePrintingEvents_v9_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_onTransportErrorDelegate = prxevent;
            m_aEventSinkHelpers.Add(sinkHelper);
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
    /// Mirror of add_onTransportError: finds the first helper holding an equal transport-error
    /// delegate and undoes its advise.
    /// </summary>
    public void remove_onTransportError(_ProxyRemotePrintingEvents_v9_onTransportErrorEventHandler prxevent)
    {
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_aEventSinkHelpers != null)
            {
                int i, cnt;
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                {
                    _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper = (_ProxyRemotePrintingEvents_v9_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((sinkHelper.m_onTransportErrorDelegate != null) && (sinkHelper.m_onTransportErrorDelegate.Equals(prxevent)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise is called after the helper is removed from the list; an
                        // exception here leaves the list already shortened while the lock is still
                        // released by the finally block.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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

        return;
    }


    /// <summary>
    /// Registers a connect-progress handler on a new helper, following the add_onConnectSucceeded
    /// steps.
    /// </summary>
    public void add_onConnectProgress(_ProxyRemotePrintingEvents_v9_onConnectProgressEventHandler prxevent)
    {
        _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper;
        int cookie;
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_ConnectionPoint == null)
            {
                Init();
            }

            sinkHelper = new _ProxyRemotePrintingEvents_v9_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_onConnectProgressDelegate = prxevent;
            m_aEventSinkHelpers.Add(sinkHelper);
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
    /// Removes the first matching connect-progress registration under the instance lock.
    /// </summary>
    public void remove_onConnectProgress(_ProxyRemotePrintingEvents_v9_onConnectProgressEventHandler prxevent)
    {
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_aEventSinkHelpers != null)
            {
                int i, cnt;
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                {
                    _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper = (_ProxyRemotePrintingEvents_v9_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((sinkHelper.m_onConnectProgressDelegate != null) && (sinkHelper.m_onConnectProgressDelegate.Equals(prxevent)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling the list, not clearing it, is what makes later remove_ calls
                            // return early until an add_ runs Init.
                            m_aEventSinkHelpers = null;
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

        return;
    }


    /// <summary>
    /// Registers a cancel handler on a new helper, following the add_onConnectSucceeded steps.
    /// </summary>
    public void add_onCancel(_ProxyRemotePrintingEvents_v9_onCancelEventHandler prxevent)
    {
        _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper;
        int cookie;
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_ConnectionPoint == null)
            {
                Init();
            }

            sinkHelper = new _ProxyRemotePrintingEvents_v9_SinkHelper();
            cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_onCancelDelegate = prxevent;
            m_aEventSinkHelpers.Add(sinkHelper);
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
    /// Removes the first matching cancel registration and tears down the shared connection point
    /// when it was the last helper of any kind.
    /// </summary>
    public void remove_onCancel(_ProxyRemotePrintingEvents_v9_onCancelEventHandler prxevent)
    {
        bool lockTaken = false;

        try
        {
            Monitor.Enter(this, ref lockTaken);

            if (m_aEventSinkHelpers != null)
            {
                int i, cnt;
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                {
                    _ProxyRemotePrintingEvents_v9_SinkHelper sinkHelper = (_ProxyRemotePrintingEvents_v9_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((sinkHelper.m_onCancelDelegate != null) && (sinkHelper.m_onCancelDelegate.Equals(prxevent)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Together with the connection point set to null above, this returns
                            // the provider to its state before the first add_ call.
                            m_aEventSinkHelpers = null;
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

        return;
    }


    /// <summary>
    /// Does no COM work; the connection point is looked up only when the first handler is added.
    /// </summary>
    public _ProxyRemotePrintingEvents_v9_EventProvider(object connectionPointContainer)
    {
        // The cast throws InvalidCastException here if the object does not expose
        // IConnectionPointContainer.
        m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
    }


    /// <summary>
    /// Runs the cleanup in Finalize directly, then calls GC.SuppressFinalize so that the garbage
    /// collector does not run it a second time.
    /// </summary>
    public void Dispose()
    {
        Finalize();
        System.GC.SuppressFinalize(this);
    }

} // _ProxyRemotePrintingEvents_v9_EventProvider




} // PRXRP9Lib
