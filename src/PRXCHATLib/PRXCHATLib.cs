/*
 * Declares the COM event surface for a proxy chat component as an IDispatch-only interface whose
 * methods are identified by DispId, an enum repeating those same DispIds as named constants, and
 * delegate types for five of the events. A sink implementing the interface receives each event as
 * an IDispatch call carrying its DispId, so numbers rather than declaration order must match.
 */
namespace PRXCHATLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Dispatch interface _ProxyChatEvents
	/// </summary>
	[ComImport()]
	[Guid("F6323446-2910-11E2-A0AC-005056C00008")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ProxyChatEvents
	{
		/// <summary>
		/// InternalCall marks these as having no managed body; because the interface is
		/// IDispatch-only, calls resolve by DispId, not by method position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		void onConnectSucceeded();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		void onConnectFailed(int hr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		void onDisconnect(int hrResult);

		/// <summary>
		/// BStr marshaling converts the incoming COM BSTR into a .NET string for the handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		void onExchangeIDs([In, MarshalAs(UnmanagedType.BStr)] string bstrControlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		void onConnectProgress([In] int nProgress);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		void onChatTextToClient([In, MarshalAs(UnmanagedType.BStr)] string bstrChatFromName, [In, MarshalAs(UnmanagedType.BStr)] string bstrChatFromID, [In, MarshalAs(UnmanagedType.BStr)] string bstrChatText);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		void onChatClientChanged([In] ChatClientProperty eFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrClientName, [In, MarshalAs(UnmanagedType.BStr)] string bstrClientID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		void onHelpInfo([In] int nHelpID);
	}


	/// <summary>
	/// DispIds for the _ProxyChatEvents dispinterface
	/// </summary>
	public enum ProxyChatEventsDispIDs
	{
		/// <summary>
		/// Each value must equal the DispId on the matching interface method, for example 111 for
		/// onChatTextToClient; changing one side alone breaks lookups by number.
		/// </summary>
		DID_PCH__WE_ONCONNECTSUCCEEDED = 100,

		DID_PCH__WE_ONCONNECTFAILED = 101,

		DID_PCH__WE_ONDISCONNECT = 102,

		DID_PCH__WE_ONEXCHANGEIDS = 104,

		DID_PCH__WE_ONCONNECTPROGRESS = 107,

		DID_PCH__WE_ONCHATTEXTTOCLIENT = 111,

		DID_PCH__WE_ONCHATCLIENTCHANGED = 112,

		DID_PCH__WE_ONHELPINFO = 113,
	}


	/// <summary>
	/// Each delegate mirrors its interface method's parameters; ComVisible(false) keeps these types
	/// from being exposed to COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ProxyChatEvents_onConnectFailedEventHandler(int hr);

	[ComVisible(false)]
	public delegate void _ProxyChatEvents_onConnectProgressEventHandler([In] int nProgress);

	[ComVisible(false)]
	public delegate void _ProxyChatEvents_onConnectSucceededEventHandler();

	[ComVisible(false)]
	public delegate void _ProxyChatEvents_onDisconnectEventHandler(int hrResult);

	[ComVisible(false)]
	public delegate void _ProxyChatEvents_onHelpInfoEventHandler([In] int nHelpID);


}
