/*
 * Receives incoming _ProxyHAEvents calls and relays each one to a .NET delegate. Each interface
 * method checks its matching delegate field and, when it is set, invokes it with the arguments
 * unchanged. When the field is null, the call is dropped without an error. The delegate fields and
 * the integer cookie are public, so code outside this class decides which handlers are attached
 * and what cookie is stored.
 */
namespace OblaTor {
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// FHidden sets the hidden flag on this type in the type library. ClassInterfaceType.None means
	/// no class interface is generated, so COM reaches the object only through the _ProxyHAEvents
	/// interface it implements.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _ProxyHAEvents_SinkHelper : _ProxyHAEvents {
		
		/// <summary>
		/// Each delegate field serves one event method. Because the fields are public, handlers can
		/// be combined into or removed from them directly, and a null field means that event has no
		/// subscriber.
		/// </summary>
		public _ProxyHAEvents_onConnectSucceededEventHandler m_onConnectSucceededDelegate;
		
		public _ProxyHAEvents_onConnectFailedEventHandler m_onConnectFailedDelegate;
		
		public _ProxyHAEvents_onDisconnectEventHandler m_onDisconnectDelegate;
		
		public _ProxyHAEvents_onSettingsChangedEventHandler m_onSettingsChangedDelegate;
		
		public _ProxyHAEvents_onExchangeIDsEventHandler m_onExchangeIDsDelegate;
		
		public _ProxyHAEvents_onStatusChangedEventHandler m_onStatusChangedDelegate;
		
		public _ProxyHAEvents_onConnectProgressEventHandler m_onConnectProgressDelegate;
		
		public _ProxyHAEvents_onCtrlConnectionChangedEventHandler m_onCtrlConnectionChangedDelegate;
		
		public _ProxyHAEvents_onTestGatewayConnectionReportEventHandler m_onTestGatewayConnectionReportDelegate;
		
		public _ProxyHAEvents_onHostStatusReportProgressEventHandler m_onHostStatusReportProgressDelegate;
		
		public _ProxyHAEvents_onChatTextToClientEventHandler m_onChatTextToClientDelegate;
		
		public _ProxyHAEvents_onActiveHostConnectionChangedEventHandler m_onActiveHostConnectionChangedDelegate;
		
		public _ProxyHAEvents_onHostReportChangedEventHandler m_onHostReportChangedDelegate;
		
		/// <summary>
		/// Only the constructor here writes this field, setting it to 0. Since it is public, other
		/// code may store a different value in it.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Invoking a multicast delegate runs every handler combined into it, in order. If the
		/// field is null, the event is ignored.
		/// </summary>
		public void onConnectSucceeded() {
			if ((this.m_onConnectSucceededDelegate != null)) {
				this.m_onConnectSucceededDelegate();
				return;
			}
		}
		
		public void onConnectFailed(int error) {
			if ((this.m_onConnectFailedDelegate != null)) {
				this.m_onConnectFailedDelegate(error);
				return;
			}
		}
		
		public void onDisconnect(int reason) {
			if ((this.m_onDisconnectDelegate != null)) {
				this.m_onDisconnectDelegate(reason);
				return;
			}
		}
		
		/// <summary>
		/// The flags value is passed through as received, with no decoding.
		/// </summary>
		public void onSettingsChanged(int flags) {
			if ((this.m_onSettingsChangedDelegate != null)) {
				this.m_onSettingsChangedDelegate(flags);
				return;
			}
		}
		
		public void onExchangeIDs(string ids) {
			if ((this.m_onExchangeIDsDelegate != null)) {
				this.m_onExchangeIDsDelegate(ids);
				return;
			}
		}
		
		public void onStatusChanged() {
			if ((this.m_onStatusChangedDelegate != null)) {
				this.m_onStatusChangedDelegate();
				return;
			}
		}
		
		public void onConnectProgress(int progress) {
			if ((this.m_onConnectProgressDelegate != null)) {
				this.m_onConnectProgressDelegate(progress);
				return;
			}
		}
		
		/// <summary>
		/// The property and connection arguments are forwarded exactly as received, including a
		/// null connection.
		/// </summary>
		public void onCtrlConnectionChanged(ActiveGatewayCtrlConnectionProperty property, OblaTor.IProxyHAGatewayCtrlConnection connection) {
			if ((this.m_onCtrlConnectionChangedDelegate != null)) {
				this.m_onCtrlConnectionChangedDelegate(property, connection);
				return;
			}
		}
		
		/// <summary>
		/// All four values, including certError, go to the handler unchanged. When no handler is
		/// attached, the report is discarded.
		/// </summary>
		public void onTestGatewayConnectionReport(string gateway, string message, int status, PRXCMNLib.IProxyCertError certError) {
			if ((this.m_onTestGatewayConnectionReportDelegate != null)) {
				this.m_onTestGatewayConnectionReportDelegate(gateway, message, status, certError);
				return;
			}
		}
		
		public void onHostStatusReportProgress(int progress, string status) {
			if ((this.m_onHostStatusReportProgressDelegate != null)) {
				this.m_onHostStatusReportProgressDelegate(progress, status);
				return;
			}
		}
		
		public void onChatTextToClient(string id, string sender, string text) {
			if ((this.m_onChatTextToClientDelegate != null)) {
				this.m_onChatTextToClientDelegate(id, sender, text);
				return;
			}
		}
		
		public void onActiveHostConnectionChanged(ActiveHostConnectionProperty property, PRXCMNLib.IProxyActiveHostConnection connection) {
			if ((this.m_onActiveHostConnectionChangedDelegate != null)) {
				this.m_onActiveHostConnectionChangedDelegate(property, connection);
				return;
			}
		}
		
		public void onHostReportChanged(HostReportProperty property, OblaTor.IProxyHAHostReport report) {
			if ((this.m_onHostReportChangedDelegate != null)) {
				this.m_onHostReportChangedDelegate(property, report);
				return;
			}
		}
		
		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create a sink. A new
		/// sink starts with a cookie of 0 and every delegate null, so each event method does
		/// nothing until a handler is assigned.
		/// </summary>
		internal _ProxyHAEvents_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_onConnectSucceededDelegate = null;
			this.m_onConnectFailedDelegate = null;
			this.m_onDisconnectDelegate = null;
			this.m_onSettingsChangedDelegate = null;
			this.m_onExchangeIDsDelegate = null;
			this.m_onStatusChangedDelegate = null;
			this.m_onConnectProgressDelegate = null;
			this.m_onCtrlConnectionChangedDelegate = null;
			this.m_onTestGatewayConnectionReportDelegate = null;
			this.m_onHostStatusReportProgressDelegate = null;
			this.m_onChatTextToClientDelegate = null;
			this.m_onActiveHostConnectionChangedDelegate = null;
			this.m_onHostReportChangedDelegate = null;
		}
	}
}
