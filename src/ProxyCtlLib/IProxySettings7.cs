/*
 * Declares a COM dual interface that extends IProxySettings6 with more settings properties, which
 * .NET callers use through the runtime's COM interop. Each property pairs a getter and usually a
 * setter under one dispatch ID, so the same members work by vtable or by late-bound IDispatch
 * calls. Strings cross the boundary as BSTRs, and the others are ints, one uint, or enums declared
 * elsewhere.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProxyCtlLib
{
	/// <summary>
	/// ComImport with this Guid binds the interface to the COM IID. Member declaration order sets
	/// the vtable slots, so reordering or inserting members would make calls land on the wrong
	/// methods.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("d1290ca4-156a-11d4-8356-00105a6bc646")]
	public interface IProxySettings7 : IProxySettings6
	{
		/// <summary>
		/// The getter and setter repeat the property's DispId, so IDispatch get and put requests
		/// resolve to the same member number.
		/// </summary>
		[DispId(1)]
		int viewOnly
		{
			[DispId(1)] get;
			[DispId(1)] [param: In] set;
		}

		[DispId(2)]
		int suppressHostInput
		{
			[DispId(2)] get;
			[DispId(2)] [param: In] set;
		}

		[DispId(3)]
		int blankHostScreen
		{
			[DispId(3)] get;
			[DispId(3)] [param: In] set;
		}

		[DispId(4)]
		int autoScrollCursor
		{
			[DispId(4)] get;
			[DispId(4)] [param: In] set;
		}

		[DispId(5)]
		int autoScrollMouse
		{
			[DispId(5)] get;
			[DispId(5)] [param: In] set;
		}

		/// <summary>
		/// IndexerName exposes this indexer as localKey instead of the default Item. It reads or
		/// writes one int for each LocalKeys value.
		/// </summary>
		[IndexerName("localKey")]
		[DispId(6)]
		int this[[In] LocalKeys eKey]
		{
			[DispId(6)] get;
			[DispId(6)] [param: In] set;
		}

		/// <summary>
		/// The DispIds jump from 6 to 8, so number 7 is not used in this interface.
		/// </summary>
		[DispId(8)]
		int textModeFgRefresh
		{
			[DispId(8)] get;
			[DispId(8)] [param: In] set;
		}

		[DispId(9)]
		int textModeBgRefresh
		{
			[DispId(9)] get;
			[DispId(9)] [param: In] set;
		}

		[DispId(10)]
		int textModeLBtnClicks
		{
			[DispId(10)] get;
			[DispId(10)] [param: In] set;
		}

		[DispId(11)]
		int textModeRBtnClicks
		{
			[DispId(11)] get;
			[DispId(11)] [param: In] set;
		}

		[DispId(12)]
		MouseMotion textModeMouseMotion
		{
			[DispId(12)] get;
			[DispId(12)] [param: In] set;
		}

		/// <summary>
		/// BStr marshalling makes the interop layer convert between .NET strings and COM BSTRs in
		/// both directions.
		/// </summary>
		[DispId(13)]
		string noHostModeCompanyName
		{
			[DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(14)]
		string noHostModeProductName
		{
			[DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(14)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(15)]
		int displayHostMessages
		{
			[DispId(15)] get;
			[DispId(15)] [param: In] set;
		}

		[DispId(16)]
		int useSystemID
		{
			[DispId(16)] get;
			[DispId(16)] [param: In] set;
		}

		/// <summary>
		/// Only a getter is declared, so systemID is read-only through this interface.
		/// </summary>
		[DispId(17)]
		string systemID
		{
			[DispId(17)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		[DispId(18)]
		string customID
		{
			[DispId(18)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(18)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(19)]
		int deadConnectionTimeout
		{
			[DispId(19)] get;
			[DispId(19)] [param: In] set;
		}

		[DispId(20)]
		string textModeFontName
		{
			[DispId(20)] [return: MarshalAs(UnmanagedType.BStr)] get;
			[DispId(20)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(21)]
		int textModeFontWidth
		{
			[DispId(21)] get;
			[DispId(21)] [param: In] set;
		}

		[DispId(22)]
		int textModeFontHeight
		{
			[DispId(22)] get;
			[DispId(22)] [param: In] set;
		}

		[DispId(23)]
		int fitToX
		{
			[DispId(23)] get;
			[DispId(23)] [param: In] set;
		}

		[DispId(24)]
		int fitToY
		{
			[DispId(24)] get;
			[DispId(24)] [param: In] set;
		}

		[DispId(25)]
		ScreenMode fitToMode
		{
			[DispId(25)] get;
			[DispId(25)] [param: In] set;
		}

		[DispId(26)]
		int displayMessages
		{
			[DispId(26)] get;
			[DispId(26)] [param: In] set;
		}

		[DispId(27)]
		int encryptConnections
		{
			[DispId(27)] get;
			[DispId(27)] [param: In] set;
		}

		[DispId(28)]
		int disableVisualEffects
		{
			[DispId(28)] get;
			[DispId(28)] [param: In] set;
		}

		/// <summary>
		/// This is the only unsigned integer property, so values with the top bit set stay positive
		/// rather than becoming negative.
		/// </summary>
		[DispId(29)]
		uint visualEffects
		{
			[DispId(29)] get;
			[DispId(29)] [param: In] set;
		}

		[DispId(30)]
		int disableScrollBars
		{
			[DispId(30)] get;
			[DispId(30)] [param: In] set;
		}

		[DispId(31)]
		int playbackProgressRate
		{
			[DispId(31)] get;
			[DispId(31)] [param: In] set;
		}

		[DispId(32)]
		int autoConnectClipboard
		{
			[DispId(32)] get;
			[DispId(32)] [param: In] set;
		}

		[DispId(33)]
		ProxyDisplayMessages displayMessagesEx
		{
			[DispId(33)] get;
			[DispId(33)] [param: In] set;
		}

		/// <summary>
		/// The DispIds jump from 33 to 44, so numbers 34 through 43 are not used here.
		/// </summary>
		[DispId(44)]
		int neverTakeInputControl
		{
			[DispId(44)] get;
			[DispId(44)] [param: In] set;
		}

		[DispId(45)]
		int stretchBltMode
		{
			[DispId(45)] get;
			[DispId(45)] [param: In] set;
		}

		[DispId(46)]
		int localKeyFlags
		{
			[DispId(46)] get;
			[DispId(46)] [param: In] set;
		}

		[DispId(47)]
		int autoShareClipboard
		{
			[DispId(47)] get;
			[DispId(47)] [param: In] set;
		}
	}
}
