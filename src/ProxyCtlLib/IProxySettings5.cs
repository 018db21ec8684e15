/*
 * Declares a COM-imported dual interface that exposes a proxy settings object's properties to
 * managed callers, extending IProxySettings4 with more of them. No getter or setter has a managed
 * body: ComImport together with InternalCall makes the runtime forward each call to the underlying
 * COM object. Early-bound calls go through the object's vtable, and late-bound calls go through
 * IDispatch using the DispId. Numeric settings travel as int, uint or enum values, text travels as
 * BSTR strings, and one indexed property takes a LocalKeys argument. Nothing is cached on the
 * managed side, so every read and write reaches the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ProxyCtlLib;

namespace ProxyCtlLib;

/// <summary>
/// FDual makes the interface callable both through its vtable and through IDispatch. FNonExtensible
/// tells late-bound callers that the member set is fixed. The Guid must match the interface ID the
/// COM object accepts in QueryInterface, or casting an object to this interface throws
/// InvalidCastException.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[Guid("D1290C4E-156A-11D4-8356-00105A6BC646")]
[ComImport]
public interface IProxySettings5 : IProxySettings4
{
  /// <summary>
  /// Each DispId appears on the property and on both accessors, so a late-bound get or set resolves
  /// to the same number; changing one breaks IDispatch callers that use it. In a ComImport
  /// interface the declaration order fixes each member's vtable slot, so members must not be
  /// reordered.
  /// </summary>
  [DispId(1)]
  int viewOnly { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(2)]
  int suppressHostInput { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(3)]
  int blankHostScreen { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(4)]
  int autoScrollCursor { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(5)]
  int autoScrollMouse { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  /// <summary>
  /// IndexerName gives the C# indexer the COM-visible name localKey, so it maps onto a
  /// parameterized property with DispId 6. The LocalKeys argument selects which key setting is read
  /// or written.
  /// </summary>
  [DispId(6)]
  [IndexerName("localKey")]
  int this[[In] LocalKeys eKey] { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(8)]
  int textModeFgRefresh { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(9)]
  int textModeBgRefresh { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(10)]
  int textModeLBtnClicks { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(11)]
  int textModeRBtnClicks { [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(11)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  /// <summary>
  /// Enum-typed settings such as this one and fitToMode cross the COM boundary as their underlying
  /// integer value.
  /// </summary>
  [DispId(12)]
  MouseMotion textModeMouseMotion { [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  /// <summary>
  /// String settings are marshaled as BSTRs in both directions. The setter passes a BSTR built from
  /// the managed string, and the getter's returned BSTR is converted to a managed string and
  /// released by the marshaler.
  /// </summary>
  [DispId(13)]
  string noHostModeCompanyName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(14)]
  string noHostModeProductName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(15)]
  int displayHostMessages { [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(16)]
  int useSystemID { [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(16)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  /// <summary>
  /// systemID has only a getter, so managed code can read it but cannot assign it; customID below
  /// is writable.
  /// </summary>
  [DispId(17)]
  string systemID { [return: MarshalAs(UnmanagedType.BStr)] [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

  [DispId(18)]
  string customID { [return: MarshalAs(UnmanagedType.BStr)] [DispId(18)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(18)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(19)]
  int deadConnectionTimeout { [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(19)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(20)]
  string textModeFontName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(20)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(21)]
  int textModeFontWidth { [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(21)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(22)]
  int textModeFontHeight { [DispId(22)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(22)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(23)]
  int fitToX { [DispId(23)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(23)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(24)]
  int fitToY { [DispId(24)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(24)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(25)]
  ScreenMode fitToMode { [DispId(25)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(25)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(26)]
  int displayMessages { [DispId(26)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(26)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(27)]
  int encryptConnections { [DispId(27)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(27)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(28)]
  int disableVisualEffects { [DispId(28)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(28)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  /// <summary>
  /// Unlike the other numeric settings, visualEffects is unsigned, so a value with the top bit set
  /// reads back as a large positive number rather than a negative one.
  /// </summary>
  [DispId(29)]
  uint visualEffects { [DispId(29)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(29)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(30)]
  int disableScrollBars { [DispId(30)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(30)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(31)]
  int playbackProgressRate { [DispId(31)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(31)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(32)]
  int autoConnectClipboard { [DispId(32)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(32)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(33)]
  ProxyDisplayMessages displayMessagesEx { [DispId(33)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(33)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  /// <summary>
  /// DispIds jump from 33 to 44 here. The numbers are fixed by the COM type rather than by
  /// position, so any new member must take the number the COM object defines, not the next one in
  /// sequence.
  /// </summary>
  [DispId(44)]
  int neverTakeInputControl { [DispId(44)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(44)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

  [DispId(45)]
  int stretchBltMode { [DispId(45)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(45)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
}
