/*
 * Bridges a COM event source to .NET delegates. The constructor keeps the source's
 * IConnectionPointContainer, and Init looks up one connection point by GUID when the first handler
 * is added. Every add_ call advises a new _ProxyHAEvents_SinkHelper and lists it with its cookie.
 * Every remove_ call unadvises the first helper holding an equal delegate, and when the list
 * empties it releases the connection point so the next add_ starts over. All adds and removes lock
 * the provider instance. The enums below are integer codes and bit flags, and several of their
 * members are ORs of the others.
 */
namespace OblaTor
{
	/// <summary>
	/// Provides type-safe event handling for ProxyHAEvents events.
	/// </summary>
	internal sealed partial class _ProxyHAEvents_EventProvider : _ProxyHAEvents_Event, System.IDisposable
	{
	
		/// <summary>
		/// Set once by the constructor and kept for the provider's lifetime; Init queries it again
		/// whenever the connection point has been released and a handler is added.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink helper per subscription, each with its own Advise cookie and the delegate its
		/// add_ method stored; null before the first add and set back to null when the last helper
		/// is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Every helper is advised on this one point; null also serves as the not-yet-initialized
        /// flag that each add_ method tests before calling Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Only the add_ methods call this, and only while m_ConnectionPoint is null; the helper
		/// list is then null as well, so the fresh list replaces no live helpers. If
		/// FindConnectionPoint throws, m_ConnectionPoint stays null and the next add_ call tries
		/// again.
		/// </summary>
		private void Init()
		{
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// These bytes form the interface ID handed by reference to FindConnectionPoint to
			// select the outgoing event interface.
			System.Guid guid   = new   System.Guid(new byte[ ]   {76, 51, 50, 246, 16, 41, 226, 17, 160, 172, 0, 80, 86, 192, 0, 8});
			m_ConnectionPointContainer.FindConnectionPoint(ref  guid, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// The helper is advised before the cookie and delegate are stored, so if Advise throws,
		/// nothing is added to the list. Adding the same delegate twice creates two helpers with
		/// separate cookies, and each needs its own remove call. A null value is not rejected here.
		/// </summary>
		public void add_onConnectSucceeded(_ProxyHAEvents_onConnectSucceededEventHandler value)
		{
			lock(this)
			{
				// Connects lazily on the first subscription, or again after the last remove
				// released the connection point.
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				// Advise registers the helper as a sink and returns the cookie that Unadvise later
				// needs to detach exactly this subscription.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onConnectSucceededDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Detaches the first listed helper whose onConnectSucceeded slot equals value, so one call
		/// undoes one matching add. Helpers made for other events have this slot null and are
		/// skipped. An unknown value, or a call before any add, changes nothing.
		/// </summary>
		public void remove_onConnectSucceeded(_ProxyHAEvents_onConnectSucceededEventHandler value)
		{
			lock(this)
			{
				// Null means nothing is subscribed, either before the first add or after the last
				// helper was removed.
				if (m_aEventSinkHelpers == null)
					return;
				// Count is read before any removal, so count == 1 below means the list has just
				// become empty. The loop breaks right after RemoveAt, so the stale count never
				// indexes past the end.
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onConnectSucceededDelegate) && ((helper.m_onConnectSucceededDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// The helper is already out of the list; Unadvise with its stored cookie
						// stops the source from calling it.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Example: with three helpers listed, count is 3 and only the matched
						// helper goes. With one listed, count is 1, so the connection point is
						// released too. m_ConnectionPointContainer is kept for the next Init.
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Stores value in the helper's onConnectFailed slot with its own Advise cookie,
		/// initializing lazily exactly as the other add_ methods do.
		/// </summary>
		public void add_onConnectFailed(_ProxyHAEvents_onConnectFailedEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onConnectFailedDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Matches only the onConnectFailed slot; helpers created for other events hold null there
		/// and are passed over.
		/// </summary>
		public void remove_onConnectFailed(_ProxyHAEvents_onConnectFailedEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onConnectFailedDelegate) && ((helper.m_onConnectFailedDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onDisconnect; because Advise runs before the delegate is stored, a
		/// throwing Advise leaves the helper unlisted.
		/// </summary>
		public void add_onDisconnect(_ProxyHAEvents_onDisconnectEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onDisconnectDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Unsubscribes the first matching onDisconnect handler; if an equal delegate was added
		/// twice, the second copy stays advised until another remove call.
		/// </summary>
		public void remove_onDisconnect(_ProxyHAEvents_onDisconnectEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onDisconnectDelegate) && ((helper.m_onDisconnectDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onSettingsChanged, serialized with every other add and remove by the
		/// instance lock.
		/// </summary>
		public void add_onSettingsChanged(_ProxyHAEvents_onSettingsChangedEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onSettingsChangedDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Matches on the onSettingsChanged slot only, yet removing the last helper of any event
		/// type releases the shared connection point.
		/// </summary>
		public void remove_onSettingsChanged(_ProxyHAEvents_onSettingsChangedEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onSettingsChangedDelegate) && ((helper.m_onSettingsChangedDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onExchangeIDs; every call costs one Advise and one list entry, even for
		/// a repeated delegate.
		/// </summary>
		public void add_onExchangeIDs(_ProxyHAEvents_onExchangeIDsEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onExchangeIDsDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onExchangeIDs; a value that was never added leaves the list and the
		/// connection point as they were.
		/// </summary>
		public void remove_onExchangeIDs(_ProxyHAEvents_onExchangeIDsEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onExchangeIDsDelegate) && ((helper.m_onExchangeIDsDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onStatusChanged; the helper list grows by exactly one entry per call.
		/// </summary>
		public void add_onStatusChanged(_ProxyHAEvents_onStatusChangedEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onStatusChangedDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onStatusChanged using Delegate.Equals, which for multicast delegates
		/// compares the whole invocation lists.
		/// </summary>
		public void remove_onStatusChanged(_ProxyHAEvents_onStatusChangedEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onStatusChangedDelegate) && ((helper.m_onStatusChangedDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onConnectProgress, advised on the same connection point as all other
		/// handlers.
		/// </summary>
		public void add_onConnectProgress(_ProxyHAEvents_onConnectProgressEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onConnectProgressDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onConnectProgress; it returns at once when no helper list exists.
		/// </summary>
		public void remove_onConnectProgress(_ProxyHAEvents_onConnectProgressEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onConnectProgressDelegate) && ((helper.m_onConnectProgressDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onCtrlConnectionChanged; helpers differ from one another only in which
		/// delegate slot is set.
		/// </summary>
		public void add_onCtrlConnectionChanged(_ProxyHAEvents_onCtrlConnectionChangedEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onCtrlConnectionChangedDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onCtrlConnectionChanged; only the first equal delegate in list order is
		/// detached.
		/// </summary>
		public void remove_onCtrlConnectionChanged(_ProxyHAEvents_onCtrlConnectionChangedEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onCtrlConnectionChangedDelegate) && ((helper.m_onCtrlConnectionChangedDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onTestGatewayConnectionReport, kept with its cookie so removal can
		/// unadvise exactly this sink.
		/// </summary>
		public void add_onTestGatewayConnectionReport(_ProxyHAEvents_onTestGatewayConnectionReportEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onTestGatewayConnectionReportDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onTestGatewayConnectionReport; once the list empties, the next subscription
		/// repeats Init and FindConnectionPoint.
		/// </summary>
		public void remove_onTestGatewayConnectionReport(_ProxyHAEvents_onTestGatewayConnectionReportEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onTestGatewayConnectionReportDelegate) && ((helper.m_onTestGatewayConnectionReportDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onHostStatusReportProgress, following the same advise-then-store order.
		/// </summary>
		public void add_onHostStatusReportProgress(_ProxyHAEvents_onHostStatusReportProgressEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onHostStatusReportProgressDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onHostStatusReportProgress; it matches on that slot alone.
		/// </summary>
		public void remove_onHostStatusReportProgress(_ProxyHAEvents_onHostStatusReportProgressEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onHostStatusReportProgressDelegate) && ((helper.m_onHostStatusReportProgressDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onChatTextToClient, one helper and one cookie per call.
		/// </summary>
		public void add_onChatTextToClient(_ProxyHAEvents_onChatTextToClientEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onChatTextToClientDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onChatTextToClient; it stops after the first match.
		/// </summary>
		public void remove_onChatTextToClient(_ProxyHAEvents_onChatTextToClientEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onChatTextToClientDelegate) && ((helper.m_onChatTextToClientDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onActiveHostConnectionChanged, with a lazy Init when no connection
		/// point is held.
		/// </summary>
		public void add_onActiveHostConnectionChanged(_ProxyHAEvents_onActiveHostConnectionChangedEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onActiveHostConnectionChangedDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onActiveHostConnectionChanged; it does nothing if the list is null.
		/// </summary>
		public void remove_onActiveHostConnectionChanged(_ProxyHAEvents_onActiveHostConnectionChangedEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onActiveHostConnectionChangedDelegate) && ((helper.m_onActiveHostConnectionChangedDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Subscription for onHostReportChanged, listed after all earlier helpers.
		/// </summary>
		public void add_onHostReportChanged(_ProxyHAEvents_onHostReportChangedEventHandler value)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				_ProxyHAEvents_SinkHelper  helper = new   _ProxyHAEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_onHostReportChangedDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}		
		}



		/// <summary>
		/// Removal for onHostReportChanged; the connection point is released if this was the last
		/// listed helper.
		/// </summary>
		public void remove_onHostReportChanged(_ProxyHAEvents_onHostReportChangedEventHandler value)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_ProxyHAEvents_SinkHelper  helper = ((_ProxyHAEvents_SinkHelper) (m_aEventSinkHelpers[i]));
					if ((null != helper.m_onHostReportChangedDelegate) && ((helper.m_onHostReportChangedDelegate.Equals(value))))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1) 
						{ 
							// this is the last one....so cleanup!
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}     
						break;
					}
				}
			}		
		}

		/// <summary>
		/// The cast throws InvalidCastException if o does not implement IConnectionPointContainer.
		/// A null o is stored as null and fails only at the first add_ call. No connection point is
		/// looked up here.
		/// </summary>
		public _ProxyHAEvents_EventProvider	( object o) 
		{
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) o) ;
		}
		/// <summary>
		/// Runs the Finalize method found on the instance's type through reflection, then calls
		/// GC.SuppressFinalize so the garbage collector does not finalize the object a second time.
		/// It does not itself unadvise the listed helpers.
		/// </summary>
		public void Dispose()
		{
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}


	/// <summary>
	/// gwctrlpropAll is 0x3, the OR of gwctrlpropIsControl (0x1) and gwctrlpropAppName (0x2).
	/// gwctrlAdded and gwctrlDeleted occupy the two highest bits, apart from the property bits.
	/// </summary>
	public enum ActiveGatewayCtrlConnectionProperty
	{
		gwctrlpropIsControl = 0x1,
		gwctrlpropAppName = 0x2,
		gwctrlpropAll = 0x3,
		gwctrlAdded = 0x40000000,
		/// <summary>
		/// -2147483647 - 1 equals int.MinValue, the sign bit 0x80000000. It cannot be written as a
		/// hex int literal because 0x80000000 is typed uint.
		/// </summary>
		gwctrlDeleted = -2147483647 - 1
	}

	/// <summary>
	/// With only one property bit, activehostconnectionpropAll has the same value 0x1 as
	/// activehostconnectionpropHasInputControl. Added and Deleted use the same high bits as the
	/// gateway enum.
	/// </summary>
	public enum ActiveHostConnectionProperty
	{
		activehostconnectionpropHasInputControl = 0x1,
		activehostconnectionpropAll = 0x1,
		activehostconnectionAdded = 0x40000000,
		activehostconnectionDeleted = -2147483647 - 1
	}

	/// <summary>
	/// Plain states rather than flags. stateUnknown is -1, so a zero default reads as
	/// stateNotConnected, not unknown.
	/// </summary>
	public enum ConnectState
	{
		stateUnknown = -1,
		stateNotConnected = 0,
		stateConnectedToService = 1,
		stateConnectedDirect = 2
	}

	/// <summary>
	/// Rights combine by OR. hostadminAllRights 0x3F covers the six bits 0x1 through 0x20, and
	/// hostadminSetControlConnection (0x100) lies outside it. The v60_ member 0xF holds the first
	/// four bits, and the v602_ member 0x1F holds the first five.
	/// </summary>
	public enum HostAdminRights
	{
		hostadminConnectLocally = 0x1,
		hostadminReadHostStatus = 0x2,
		hostadminTerminateConnection = 0x4,
		hostadminConnectRemotely = 0x8,
		hostadminPauseResumeScreenCap = 0x10,
		hostadminRemoteManagement = 0x20,
		hostadminSetControlConnection = 0x100,
		v60_hostadminAllRights = 0xF,
		v602_hostadminAllRights = 0x1F,
		hostadminAllRights = 0x3F,
		/// <summary>
		/// 0xE003F is hostadminAllRights plus the bits 0xE0000, which no member here names.
		/// hostadminFullUserGeneral equals hostadminAllRights.
		/// </summary>
		hostadminFullControlGeneral = 0xE003F,
		hostadminFullUserGeneral = 0x3F,
		/// <summary>
		/// 0x17 = ConnectLocally (0x1) | ReadHostStatus (0x2) | TerminateConnection (0x4) |
		/// PauseResumeScreenCap (0x10). 0x3 below is the first two of these, and 0x13 is those two
		/// plus 0x10.
		/// </summary>
		hostadminFullLocalUserGeneral = 0x17,
		hostadminAccessTrayGeneral = 0x3,
		hostadminPauseResumeGeneral = 0x13
	}

	/// <summary>
	/// Holds a single integer constant, 16, as an enum member.
	/// </summary>
	public enum HostConstants
	{
		hostPasswordLen = 16
	}

	/// <summary>
	/// Notification selectors occupy the bits 0x02000000 through 0x80000000. hostnotifyReserved (1)
	/// is in neither combined value.
	/// </summary>
	public enum HostNotification
	{
		hostnotifyNothing = 0,
		hostnotifyReserved = 1,
		hostnotifyReports = 0x2000000,
		hostnotifyActiveHostConnections = 0x4000000,
		hostnotifyHostStatusProgress = 0x8000000,
		hostnotifyCtrlConnections = 0x10000000,
		hostnotifyEffects = 0x20000000,
		hostnotifySettings = 0x40000000,
		hostnotifyStatus = -2147483647 - 1,
		/// <summary>
		/// The OR of the six bits from 0x04000000 to 0x80000000 is 0xFC000000, which is negative as
		/// an int. hostnotifyAll adds hostnotifyReports (0x02000000) for 0xFE000000.
		/// </summary>
		hostnotifyAll_v9 = hostnotifyStatus | hostnotifySettings | hostnotifyEffects | hostnotifyCtrlConnections | hostnotifyHostStatusProgress | hostnotifyActiveHostConnections,
		hostnotifyAll = hostnotifyStatus | hostnotifySettings | hostnotifyEffects | hostnotifyCtrlConnections | hostnotifyHostStatusProgress | hostnotifyActiveHostConnections | hostnotifyReports
	}

	/// <summary>
	/// hostreportpropAll shares value 1 with hostreportpropStatus, the only property bit. Added and
	/// Deleted use the two high bits, as in the other property enums.
	/// </summary>
	public enum HostReportProperty
	{
		hostreportpropStatus = 1,
		hostreportpropAll	 = 1,
		hostreportAdded      = 0x40000000,
		hostreportDeleted    = -2147483647 - 1
	}

	/// <summary>
	/// Distinct codes 1 and 2; no other member combines them.
	/// </summary>
	public enum HostReportType
	{
		hostreportSysInfo = 1,
		hostreportInstall = 2
	}

	/// <summary>
	/// hostserviceAllRights 0x1FF is every bit from 0x1 to 0x100. The v50_ member 0xFF is the same
	/// without hostserviceChat, and hostserviceBypassConnectionPermission (0x8000) is in neither.
	/// </summary>
	public enum HostServiceRights
	{
		hostserviceConnect = 0x1,
		hostserviceRemoteView = 0x2,
		hostserviceRemoteControl = 0x4,
		hostserviceFileTransferRead = 0x8,
		hostserviceFileTransferWrite = 0x10,
		hostserviceRemotePrinting = 0x20,
		hostserviceClipboardTransferRead = 0x40,
		hostserviceClipboardTransferWrite = 0x80,
		hostserviceChat = 0x100,
		hostserviceBypassConnectionPermission = 0x8000,
		v50_hostserviceAllRights = 0xFF,
		hostserviceAllRights = 0x1FF,
		/// <summary>
		/// 0xE01FF adds the unnamed bits 0xE0000 to hostserviceAllRights. Of the presets below, 0x7
		/// is Connect | RemoteView | RemoteControl, 0x3 drops RemoteControl, and 0x19 is Connect |
		/// FileTransferRead | FileTransferWrite.
		/// </summary>
		hostserviceFullControlGeneral = 0xE01FF,
		hostserviceFullUserGeneral = 0x1FF,
		hostserviceRemoteControlGeneral = 0x7,
		hostserviceViewOnlyGeneral = 0x3,
		hostserviceFileTransferGeneral = 0x19
	}

	/// <summary>
	/// hostsettingsAllRights 0x2FF is 0xFF plus hostsettingsReadWriteExtensionTags (0x200), so
	/// hostsettingsWriteEx (0x100) is not part of it. The v40_ member 0x1F holds the first five
	/// bits, and the v702_ member 0xFF holds the first eight.
	/// </summary>
	public enum HostSettingsRights
	{
		hostsettingsRead = 0x1,
		hostsettingsWrite = 0x2,
		hostsettingsWriteAccess = 0x4,
		hostsettingsReadLicenses = 0x8,
		hostsettingsWriteLicenses = 0x10,
		hostsettingsReadGatewayConfigs = 0x20,
		hostsettingsWriteGatewayConfigs = 0x40,
		hostsettingsReadDiagnostics = 0x80,
		hostsettingsWriteEx = 0x100,
		hostsettingsReadWriteExtensionTags = 0x200,
		v40_hostsettingsAllRights = 0x1F,
		v702_hostsettingsAllRights = 0xFF,
		hostsettingsAllRights = 0x2FF,
		/// <summary>
		/// 0xE02FF is hostsettingsAllRights plus the same unnamed 0xE0000 bits found in the other
		/// FullControlGeneral members.
		/// </summary>
		hostsettingsFullControlGeneral = 0xE02FF,
		hostsettingsFullUserGeneral = 0x2FF,
		/// <summary>
		/// 0xA9 = Read (0x1) | ReadLicenses (0x8) | ReadGatewayConfigs (0x20) | ReadDiagnostics
		/// (0x80). 0x83 below is Read | Write | ReadDiagnostics.
		/// </summary>
		hostsettingsReadGeneral = 0xA9,
		hostsettingsModifyBasicSettingsGeneral = 0x83
	}
}
