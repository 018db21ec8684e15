/*
 * Declares a COM interface that the .NET runtime binds to an existing COM object instead of
 * implementing in managed code. Each property is a get/set pair whose accessors have no body, so
 * every call is forwarded through the object's interface table. The DispId on each member also
 * allows late-bound calls through IDispatch. Strings cross the boundary as BSTRs, while ints,
 * uints and enums pass as plain values. Because the interface extends IProxySettings5, the
 * inherited members take the earlier table slots and these follow in declaration order.
 */
namespace ProxyCtlLib;

using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;


/// <summary>
/// ComImport with this Guid makes a cast of a COM object to this type issue a QueryInterface for
/// that interface ID. The cast throws InvalidCastException if the object does not support it. The
/// dual and dispatchable flags describe an interface reachable both through its table and through
/// IDispatch.
/// </summary>
[ComImport]
[Guid("D1290C85-156A-11D4-8356-00105A6BC646")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IProxySettings6 : IProxySettings5
{
	/// <summary>
	/// For early-bound calls, the slot each accessor occupies comes from declaration order, not
	/// from the DispId. Reordering, inserting or removing members here shifts every later slot and
	/// calls the wrong native method.
	/// </summary>
	[DispId(1)]
	int viewOnly
	{
		// InternalCall with no body means the runtime supplies the call. The getter's return value
		// comes straight from the COM object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		get;
		// [In] marks the value as passed one way into the object, with nothing copied back to the
		// caller.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(1)]
		set;
	}

	[DispId(2)]
	int suppressHostInput
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(2)]
		set;
	}

	[DispId(3)]
	int blankHostScreen
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(3)]
		set;
	}

	[DispId(4)]
	int autoScrollCursor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(4)]
		set;
	}

	[DispId(5)]
	int autoScrollMouse
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(5)]
		set;
	}

	/// <summary>
	/// IndexerName makes the compiled property name localKey, so IDispatch clients see it as a
	/// parameterised localKey property. C# callers write settings[key], passing a LocalKeys value.
	/// </summary>
	[DispId(6)]
	[IndexerName("localKey")]
	int this[[In] LocalKeys eKey]
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(6)]
		set;
	}

	/// <summary>
	/// Dispatch IDs jump from 6 to 8 here. IDs are bound to the COM type rather than to position,
	/// so they must not be renumbered to close gaps.
	/// </summary>
	[DispId(8)]
	int textModeFgRefresh
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(8)]
		set;
	}

	[DispId(9)]
	int textModeBgRefresh
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(9)]
		set;
	}

	[DispId(10)]
	int textModeLBtnClicks
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(10)]
		set;
	}

	[DispId(11)]
	int textModeRBtnClicks
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(11)]
		set;
	}

	[DispId(12)]
	MouseMotion textModeMouseMotion
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(12)]
		set;
	}

	/// <summary>
	/// Both accessors marshal as BSTR: the setter converts the managed string into a BSTR for the
	/// call, and the getter turns the returned BSTR into a managed string.
	/// </summary>
	[DispId(13)]
	string noHostModeCompanyName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(13)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: MarshalAs(UnmanagedType.BStr)]
		[param: In]
		[DispId(13)]
		set;
	}

	[DispId(14)]
	string noHostModeProductName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(14)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[DispId(14)]
		set;
	}

	[DispId(15)]
	int displayHostMessages
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(15)]
		set;
	}

	[DispId(16)]
	int useSystemID
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(16)]
		set;
	}

	/// <summary>
	/// Only a getter is declared, so assigning systemID does not compile. It shares the interface
	/// with useSystemID (16) and customID (18), but each has its own DispId and accessor slots.
	/// </summary>
	[DispId(17)]
	string systemID
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(17)]
		get;
	}

	[DispId(18)]
	string customID
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(18)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[DispId(18)]
		set;
	}

	[DispId(19)]
	int deadConnectionTimeout
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(19)]
		set;
	}

	[DispId(20)]
	string textModeFontName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(20)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[DispId(20)]
		set;
	}

	[DispId(21)]
	int textModeFontWidth
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(21)]
		set;
	}

	[DispId(22)]
	int textModeFontHeight
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(22)]
		set;
	}

	[DispId(23)]
	int fitToX
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(23)]
		set;
	}

	[DispId(24)]
	int fitToY
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(24)]
		set;
	}

	[DispId(25)]
	ScreenMode fitToMode
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(25)]
		set;
	}

	[DispId(26)]
	int displayMessages
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(26)]
		set;
	}

	[DispId(27)]
	int encryptConnections
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(27)]
		set;
	}

	[DispId(28)]
	int disableVisualEffects
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(28)]
		set;
	}

	/// <summary>
	/// This is the only uint property, so its full 32-bit range passes without a sign bit.
	/// </summary>
	[DispId(29)]
	uint visualEffects
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(29)]
		set;
	}

	[DispId(30)]
	int disableScrollBars
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(30)]
		set;
	}

	[DispId(31)]
	int playbackProgressRate
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(31)]
		set;
	}

	[DispId(32)]
	int autoConnectClipboard
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(32)]
		set;
	}

	[DispId(33)]
	ProxyDisplayMessages displayMessagesEx
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(33)]
		set;
	}

	/// <summary>
	/// Dispatch IDs jump from 33 to 44. Like the earlier gap, this must be kept as is, because
	/// late-bound callers look up these exact numbers.
	/// </summary>
	[DispId(44)]
	int neverTakeInputControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(44)]
		set;
	}

	[DispId(45)]
	int stretchBltMode
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(45)]
		set;
	}

	/// <summary>
	/// This is the last declared member, so a member added after it leaves every existing table
	/// slot where it is.
	/// </summary>
	[DispId(46)]
	int localKeyFlags
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[DispId(46)]
		set;
	}
}
