/*
 * Exposes the COM events of a connected object as ordinary .NET events by using the COM
 * connection-point protocol. The constructor keeps the object's IConnectionPointContainer. The
 * first handler added to any event calls Init, which looks up the one connection point for the
 * event interface. Each add creates its own sink helper, registers it with Advise and records the
 * returned cookie and the delegate in a list shared by all events. Each remove finds the first
 * helper holding an equal delegate for that event and calls Unadvise with its cookie. When the
 * last helper is removed, the connection point is released and both fields are cleared, so a later
 * add starts over with Init.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace ProxyCtlLib
{
	internal sealed partial class _ProxyViewerEvents_EventProvider : _ProxyViewerEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once in the constructor and never cleared, so Init can run again after every
		/// subscription has been removed and the connection point has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per add call, across all nineteen events, in the order they were
		/// added. It is null before the first add and again after the last removal, and it is
		/// non-null whenever m_ConnectionPoint is non-null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means there are no live subscriptions. Every add tests this field to decide whether
		/// Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Creates both the connection point and a new, empty helper list. It runs only under the
		/// lock, and only when m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			// The identifier of the outgoing event interface, built from a fixed 16-byte table in
			// the byte order that Guid(byte[]) expects.
			Guid guid = new Guid(new byte[]
			{
				116,
				51,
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
				8
			});
			// The ComTypes signature returns no HRESULT, so a failed lookup surfaces as an
			// exception. The two assignments below are then skipped, m_ConnectionPoint stays null,
			// and the next add calls Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			this.m_ConnectionPoint = pCP;
			// A new list is created each time, so helpers from an earlier subscription cycle,
			// which were dropped when the list was nulled, never reappear.
			this.m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Each of the nineteen events follows this pattern and differs only in the delegate field
		/// set on the helper and compared on removal.
		/// </summary>
		public event _ProxyViewerEvents_onConnectSucceededEventHandler onConnectSucceeded
		{
			add
			{
				// Adds and removes on every event lock the same object, so two threads cannot both
				// run Init or change the shared list at the same time.
				lock (this)
				{
					// Subscription is lazy: nothing is looked up on the COM object until some
					// handler is attached.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// Adding the same handler twice creates two helpers, two Advise calls and two
					// cookies. Each later remove undoes only one of them.
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					// If Advise throws, the helper is never added to the list, so no cookie is
					// left for a later Unadvise. A connection point that Init has just created
					// stays in place with an empty list.
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					// Unadvise needs this cookie. It is the only way the connection point can tell
					// this sink apart from the others.
					sinkHelper.m_dwCookie = dwCookie;
					// Only this one delegate field is set on the helper. Its fields for the other
					// eighteen events stay null, which is why every remove checks for null first.
					sinkHelper.m_onConnectSucceededDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					// Null when nothing has been added yet or everything has been removed. In that
					// case the call does nothing, and no exception is thrown.
					if (this.m_aEventSinkHelpers != null)
					{
						// The count is read before any removal. Below, count == 1 therefore means
						// the list held one helper and is about to become empty.
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							// A linear scan that stops at the first match. Indexing stays valid
							// because the loop breaks right after RemoveAt.
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								// Delegate Equals matches on the same target and method list, so
								// an equal delegate created elsewhere also removes the
								// subscription. A handler that was never added matches nothing,
								// and nothing changes.
								if (sinkHelper.m_onConnectSucceededDelegate != null && sinkHelper.m_onConnectSucceededDelegate.Equals(value))
								{
									// The helper leaves the list before Unadvise runs. If Unadvise
									// throws, the helper is already gone and the connection point
									// is not released.
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// The count covers all events. Example: one handler on
									// onConnectSucceeded and one on onDisconnect give count 2.
									// Removing the onDisconnect handler sees count 2 and keeps the
									// connection point. Removing the onConnectSucceeded handler
									// next sees count 1 and releases it.
									if (count == 1)
									{
										// Drops the runtime callable wrapper's reference to the
										// connection point. It is released only after the last
										// Unadvise, never while some sink is still advised.
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										// Setting both fields to null brings the provider back to
										// its state before the first add, so the next add calls
										// Init again through the container.
										this.m_aEventSinkHelpers = null;
									}
									// At most one helper is removed per call, even if the same
									// delegate was added more than once.
									break;
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onConnectFailedDelegate, and remove matches only on
		/// that field.
		/// </summary>
		public event _ProxyViewerEvents_onConnectFailedEventHandler onConnectFailed
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onConnectFailedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onConnectFailedDelegate != null && sinkHelper.m_onConnectFailedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onDisconnectDelegate and shares the helper list and
		/// the connection point with the other events.
		/// </summary>
		public event _ProxyViewerEvents_onDisconnectEventHandler onDisconnect
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onDisconnectDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onDisconnectDelegate != null && sinkHelper.m_onDisconnectDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler is kept in m_onHostModeSwitchDelegate on its own helper and
		/// cookie.
		/// </summary>
		public event _ProxyViewerEvents_onHostModeSwitchEventHandler onHostModeSwitch
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onHostModeSwitchDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onHostModeSwitchDelegate != null && sinkHelper.m_onHostModeSwitchDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onHostMessageDelegate, and removing the last helper
		/// of any event releases the shared connection point.
		/// </summary>
		public event _ProxyViewerEvents_onHostMessageEventHandler onHostMessage
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onHostMessageDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onHostMessageDelegate != null && sinkHelper.m_onHostMessageDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onClearHostMessageDelegate, and matching uses
		/// delegate equality on that field.
		/// </summary>
		public event _ProxyViewerEvents_onClearHostMessageEventHandler onClearHostMessage
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onClearHostMessageDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onClearHostMessageDelegate != null && sinkHelper.m_onClearHostMessageDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onMarkCompleteDelegate, and a duplicate add needs a
		/// matching number of removes.
		/// </summary>
		public event _ProxyViewerEvents_onMarkCompleteEventHandler onMarkComplete
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onMarkCompleteDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onMarkCompleteDelegate != null && sinkHelper.m_onMarkCompleteDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onCancelMarkModeDelegate and is advised through its
		/// own helper.
		/// </summary>
		public event _ProxyViewerEvents_onCancelMarkModeEventHandler onCancelMarkMode
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onCancelMarkModeDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onCancelMarkModeDelegate != null && sinkHelper.m_onCancelMarkModeDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onSeekCompleteDelegate, and removing a handler that
		/// was never added does nothing.
		/// </summary>
		public event _ProxyViewerEvents_onSeekCompleteEventHandler onSeekComplete
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onSeekCompleteDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onSeekCompleteDelegate != null && sinkHelper.m_onSeekCompleteDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onPlaybackProgressDelegate.
		/// </summary>
		public event _ProxyViewerEvents_onPlaybackProgressEventHandler onPlaybackProgress
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onPlaybackProgressDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onPlaybackProgressDelegate != null && sinkHelper.m_onPlaybackProgressDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onEndOfSessionDelegate, and adding it when no
		/// subscriptions exist runs Init first.
		/// </summary>
		public event _ProxyViewerEvents_onEndOfSessionEventHandler onEndOfSession
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onEndOfSessionDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onEndOfSessionDelegate != null && sinkHelper.m_onEndOfSessionDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onInputControlChangedDelegate.
		/// </summary>
		public event _ProxyViewerEvents_onInputControlChangedEventHandler onInputControlChanged
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onInputControlChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onInputControlChangedDelegate != null && sinkHelper.m_onInputControlChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onNewPaletteDelegate, and its helper keeps its own
		/// Advise cookie.
		/// </summary>
		public event _ProxyViewerEvents_onNewPaletteEventHandler onNewPalette
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onNewPaletteDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onNewPaletteDelegate != null && sinkHelper.m_onNewPaletteDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onConnectProgressDelegate.
		/// </summary>
		public event _ProxyViewerEvents_onConnectProgressEventHandler onConnectProgress
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onConnectProgressDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onConnectProgressDelegate != null && sinkHelper.m_onConnectProgressDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onConnectClipboardDelegate, and only the first
		/// equal delegate is removed per call.
		/// </summary>
		public event _ProxyViewerEvents_onConnectClipboardEventHandler onConnectClipboard
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onConnectClipboardDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onConnectClipboardDelegate != null && sinkHelper.m_onConnectClipboardDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onDisconnectClipboardDelegate.
		/// </summary>
		public event _ProxyViewerEvents_onDisconnectClipboardEventHandler onDisconnectClipboard
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onDisconnectClipboardDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onDisconnectClipboardDelegate != null && sinkHelper.m_onDisconnectClipboardDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onClipboardResultDelegate, and the lock is shared
		/// with every other event.
		/// </summary>
		public event _ProxyViewerEvents_onClipboardResultEventHandler onClipboardResult
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onClipboardResultDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onClipboardResultDelegate != null && sinkHelper.m_onClipboardResultDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onClipboardBusyDelegate.
		/// </summary>
		public event _ProxyViewerEvents_onClipboardBusyEventHandler onClipboardBusy
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onClipboardBusyDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onClipboardBusyDelegate != null && sinkHelper.m_onClipboardBusyDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Same pattern; the handler lives in m_onFeaturesAllowedDelegate, and it shares the single
		/// list whose count decides when the connection point is released.
		/// </summary>
		public event _ProxyViewerEvents_onFeaturesAllowedEventHandler onFeaturesAllowed
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_ProxyViewerEvents_SinkHelper sinkHelper = new _ProxyViewerEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_onFeaturesAllowedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						if (0 < count)
						{
							for (int i = 0; i < count; i++)
							{
								_ProxyViewerEvents_SinkHelper sinkHelper = (_ProxyViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_onFeaturesAllowedDelegate != null && sinkHelper.m_onFeaturesAllowedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count == 1)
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
				}
			}
		}
		/// <summary>
		/// Only keeps the container. No COM call is made until the first handler is added.
		/// </summary>
		public _ProxyViewerEvents_EventProvider(object pUnderlyingObject)
		{
			// Casting a COM object to an interface queries for that interface. If the object does
			// not support it, this throws InvalidCastException and no provider is created.
			this.m_ConnectionPointContainer = (IConnectionPointContainer)pUnderlyingObject;
		}
		/// <summary>
		/// Runs finalization on demand and then keeps the garbage collector from finalizing this
		/// instance later.
		/// </summary>
		public void Dispose()
		{
			// Finalize is protected and C# does not allow calling it directly, so it is looked up
			// on System.Object through reflection and invoked on this instance.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// Finalization has already run by this point, so it is taken off the finalizer queue.
			GC.SuppressFinalize(this);
		}
	}
}
