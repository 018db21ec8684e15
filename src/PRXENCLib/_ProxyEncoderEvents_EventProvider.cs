/*
 * Connects .NET event subscriptions to a COM connection point on the object passed to the
 * constructor. Each add accessor finds the connection point on first use, creates a new sink
 * helper, advises it so it receives callbacks, and keeps the returned cookie and the handler on
 * the helper in a shared list. Each remove accessor finds the first helper holding an equal
 * handler for that event and unadvises it. When that helper was the last one, it releases the
 * connection point and drops the list, so a later add starts over through Init. All seven events
 * share one connection point, one helper list and the lock on this instance, so adds and removes
 * of any events run one at a time.
 */
namespace PRXENCLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _ProxyEncoderEvents_EventProvider : _ProxyEncoderEvents_Event, IDisposable
    {
        /// <summary>
        /// Set from the constructor argument and read only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add call, in subscription order, whatever the event. It is
        /// null before the first add and again after the last helper is removed, so removes check
        /// it for null and adds rebuild it through Init.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is active. Adds test it to decide whether Init must run, and
        /// the last remove resets it after releasing the COM reference.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock, from an add accessor, when no connection point is held. It
        /// asks the container for the connection point of the outgoing interface named by riid and
        /// starts an empty helper list. FindConnectionPoint reports failure as an exception, which
        /// leaves the add with m_ConnectionPoint still null, so the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point;
            // The interface ID is built from its 16 raw bytes. It names the outgoing interface
            // whose connection point is requested.
            Guid riid = new Guid(new byte[] { 0x11, 0x34, 50, 0xf6, 0x10, 0x29, 0xe2, 0x11, 160, 0xac, 0, 80, 0x56, 0xc0, 0, 8 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            // This list and the connection point become non-null together here and return to null
            // together in the last remove, so the list is null exactly when no connection point is
            // held.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice creates two helpers and two advises, so the handler then
        /// runs twice per event until it is removed twice.
        /// </summary>
        public event _ProxyEncoderEvents_onConnectAudioSuccessEventHandler onConnectAudioSuccess
        {
            add
            {
                // Together with the ref overload of Monitor.Enter, lockTaken lets the finally
                // block exit the lock only if it was actually acquired, even when an exception
                // interrupts Enter.
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    int num;
                    if (this.m_ConnectionPoint == null)
                    {
                        // This is the first subscription after construction or after the last
                        // removal, and it sets up the connection point and the list.
                        this.Init();
                    }
                    _ProxyEncoderEvents_SinkHelper helper = new _ProxyEncoderEvents_SinkHelper();
                    // Advise hands the helper to the COM source, which will call its methods from
                    // then on. The returned cookie is the only handle for unadvising it later. If
                    // Advise throws, the helper never reaches the list.
                    this.m_ConnectionPoint.Advise(helper, out num);
                    helper.m_dwCookie = num;
                    // The helper holds only this event's delegate and its other six delegate
                    // fields stay null, so it forwards this event alone and ignores the other
                    // callbacks it receives.
                    helper.m_onConnectAudioSuccessDelegate = value;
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
            // Searches in list order and removes only the first helper whose handler for this
            // event equals value. An unknown handler, or a list that is already null, is ignored
            // without error. Example: with helpers [A, B] and value matching B, count is 2, j = 1
            // matches, B is removed and unadvised, and the loop breaks, leaving [A].
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is read once before the loop. After a match the loop either breaks
                        // or has nulled the list with count equal to 1, which ends the loop, so
                        // the stale count never indexes past the end.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int j = 0; j < count; j++)
                        {
                            _ProxyEncoderEvents_SinkHelper helper = (_ProxyEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[j];
                            // Delegate Equals compares target and method, so a delegate newly
                            // built from the same method and object still matches the stored one.
                            if ((helper.m_onConnectAudioSuccessDelegate != null) && helper.m_onConnectAudioSuccessDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise runs, so if Unadvise
                                // throws, the helper is already gone from the list.
                                this.m_aEventSinkHelpers.RemoveAt(j);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before removal, so count > 1 means other
                                // helpers, for this or any other event, still need the shared
                                // connection point. The break also limits removal to the first
                                // match.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the only one. The COM
                                // reference is released and both fields are nulled, so the next
                                // add of any event goes through Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Follows the same add and remove pattern as onConnectAudioSuccess, but stores and matches
        /// the handler in the helper's connect-progress field. A progress subscription alone keeps
        /// the shared connection point alive for the other events.
        /// </summary>
        public event _ProxyEncoderEvents_onConnectProgressEventHandler onConnectProgress
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    int num;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ProxyEncoderEvents_SinkHelper helper = new _ProxyEncoderEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out num);
                    helper.m_dwCookie = num;
                    helper.m_onConnectProgressDelegate = value;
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
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int j = 0; j < count; j++)
                        {
                            _ProxyEncoderEvents_SinkHelper helper = (_ProxyEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[j];
                            if ((helper.m_onConnectProgressDelegate != null) && helper.m_onConnectProgressDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(j);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Follows the same pattern and uses the helper's connect-video-success field. Removing
        /// this handler releases the connection point only if no helper for any event remains.
        /// </summary>
        public event _ProxyEncoderEvents_onConnectVideoSuccessEventHandler onConnectVideoSuccess
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    int num;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ProxyEncoderEvents_SinkHelper helper = new _ProxyEncoderEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out num);
                    helper.m_dwCookie = num;
                    helper.m_onConnectVideoSuccessDelegate = value;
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
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int j = 0; j < count; j++)
                        {
                            _ProxyEncoderEvents_SinkHelper helper = (_ProxyEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[j];
                            if ((helper.m_onConnectVideoSuccessDelegate != null) && helper.m_onConnectVideoSuccessDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(j);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Follows the same pattern and uses the helper's encode-complete field. Helpers added for
        /// other events never match here, because their encode-complete field stays null.
        /// </summary>
        public event _ProxyEncoderEvents_onEncodeCompleteEventHandler onEncodeComplete
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    int num;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ProxyEncoderEvents_SinkHelper helper = new _ProxyEncoderEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out num);
                    helper.m_dwCookie = num;
                    helper.m_onEncodeCompleteDelegate = value;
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
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int j = 0; j < count; j++)
                        {
                            _ProxyEncoderEvents_SinkHelper helper = (_ProxyEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[j];
                            if ((helper.m_onEncodeCompleteDelegate != null) && helper.m_onEncodeCompleteDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(j);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Follows the same pattern and uses the helper's encode-error field. As with every event,
        /// each add performs its own Advise, and each matching remove performs one Unadvise.
        /// </summary>
        public event _ProxyEncoderEvents_onEncodeErrorEventHandler onEncodeError
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    int num;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ProxyEncoderEvents_SinkHelper helper = new _ProxyEncoderEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out num);
                    helper.m_dwCookie = num;
                    helper.m_onEncodeErrorDelegate = value;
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
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int j = 0; j < count; j++)
                        {
                            _ProxyEncoderEvents_SinkHelper helper = (_ProxyEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[j];
                            if ((helper.m_onEncodeErrorDelegate != null) && helper.m_onEncodeErrorDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(j);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Follows the same pattern and uses the helper's encode-start field. It takes the same
        /// lock as every other accessor on this instance.
        /// </summary>
        public event _ProxyEncoderEvents_onEncodeStartEventHandler onEncodeStart
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    int num;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ProxyEncoderEvents_SinkHelper helper = new _ProxyEncoderEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out num);
                    helper.m_dwCookie = num;
                    helper.m_onEncodeStartDelegate = value;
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
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int j = 0; j < count; j++)
                        {
                            _ProxyEncoderEvents_SinkHelper helper = (_ProxyEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[j];
                            if ((helper.m_onEncodeStartDelegate != null) && helper.m_onEncodeStartDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(j);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Follows the same pattern and uses the helper's encode-progress field. Its remove
        /// likewise takes out only the first equal handler in list order.
        /// </summary>
        public event _ProxyEncoderEvents_onEncodeProgressEventHandler onEncodeProgress
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    int num;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ProxyEncoderEvents_SinkHelper helper = new _ProxyEncoderEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out num);
                    helper.m_dwCookie = num;
                    helper.m_onEncodeProgressDelegate = value;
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
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int j = 0; j < count; j++)
                        {
                            _ProxyEncoderEvents_SinkHelper helper = (_ProxyEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[j];
                            if ((helper.m_onEncodeProgressDelegate != null) && helper.m_onEncodeProgressDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(j);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Only casts and stores the container; no COM call happens until the first handler is
        /// added. The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _ProxyEncoderEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs this instance's finalization logic directly. GC.SuppressFinalize then keeps the
        /// collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
