/*
 * Declares a COM interface that extends IProxySettings2 with settings properties, each with a
 * getter and usually a setter, and none implemented in managed code. A caller casts a COM object
 * (a runtime callable wrapper) to this interface, and every accessor call is passed by the runtime
 * to the native object. Late-bound clients find each property by its DispId, while early-bound
 * clients call through vtable slots that follow the order of declaration. Reordering, inserting or
 * removing members therefore breaks calls into the native object, even when every name still
 * matches. A failing HRESULT from the native side surfaces as an exception at the call site,
 * because no member asks to preserve signatures.
 */
namespace ProxyCtlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The Guid must equal the native interface's IID, or the cast from the COM object fails.
    /// InterfaceIsDual exposes the members both through IDispatch and through the vtable.
    /// FNonExtensible states that IDispatch callers cannot add members at run time, and FHidden
    /// keeps the interface out of type-library browsers.
    /// </summary>
    [ComImport, Guid("D1290C22-156A-11D4-8356-00105A6BC646"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IProxySettings3 : IProxySettings2
    {
        /// <summary>
        /// The property and both of its accessors carry the same DispId, so the COM get and put of
        /// one property share a single dispatch number; every property below follows this pattern.
        /// </summary>
        [DispId(1)]
        int viewOnly
        {
            // InternalCall with no body tells the runtime to dispatch the call to the COM object
            // rather than look for an implementation in managed code.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            get;
            // [In] marshals the assigned value one way, into the native object; nothing is copied
            // back to the caller.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [param: In]
            set;
        }

        [DispId(2)]
        int suppressHostInput
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [param: In]
            set;
        }

        [DispId(3)]
        int blankHostScreen
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        int autoScrollCursor
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            [param: In]
            set;
        }

        [DispId(5)]
        int autoScrollMouse
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is a parameterised COM property that takes a LocalKeys value, and it appears to COM
        /// and reflection as localKey rather than the default Item. C# callers use indexer syntax,
        /// such as settings[key] = 1, and the enum argument is passed as its underlying integer.
        /// </summary>
        [IndexerName("localKey"), DispId(6)]
        int this[[In] LocalKeys eKey]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [param: In]
            set;
        }

        [DispId(8)]
        int textModeFgRefresh
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            [param: In]
            set;
        }

        [DispId(9)]
        int textModeBgRefresh
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
            [param: In]
            set;
        }

        [DispId(10)]
        int textModeLBtnClicks
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
            [param: In]
            set;
        }

        [DispId(11)]
        int textModeRBtnClicks
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            [param: In]
            set;
        }

        /// <summary>
        /// An enum-typed property crosses the COM boundary as the enum's underlying integer, so any
        /// numeric value the native side returns is accepted, even one no MouseMotion member names.
        /// </summary>
        [DispId(12)]
        MouseMotion textModeMouseMotion
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
            [param: In]
            set;
        }

        /// <summary>
        /// BStr marshaling turns the managed string into a COM BSTR for set. For get, the runtime
        /// copies the BSTR the native side returns into a managed string and then frees it, so
        /// callers never handle native memory.
        /// </summary>
        [DispId(13)]
        string noHostModeCompanyName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(14)]
        string noHostModeProductName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(15)]
        int displayHostMessages
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
            [param: In]
            set;
        }

        [DispId(16)]
        int useSystemID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
            [param: In]
            set;
        }

        /// <summary>
        /// systemID has only a getter, so assigning it from C# does not compile; only the native
        /// object sets this value.
        /// </summary>
        [DispId(17)]
        string systemID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(18)]
        string customID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The value crosses the boundary as a 32-bit signed integer; the interface gives no unit
        /// or range, so any check happens on the native side.
        /// </summary>
        [DispId(19)]
        int deadConnectionTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
            [param: In]
            set;
        }

        [DispId(20)]
        string textModeFontName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(21)]
        int textModeFontWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
            [param: In]
            set;
        }

        [DispId(22)]
        int textModeFontHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
            [param: In]
            set;
        }

        [DispId(23)]
        int fitToX
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
            [param: In]
            set;
        }

        [DispId(24)]
        int fitToY
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
            [param: In]
            set;
        }

        /// <summary>
        /// As with the mouse-motion setting, a ScreenMode value is passed as its underlying
        /// integer.
        /// </summary>
        [DispId(25)]
        ScreenMode fitToMode
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
            [param: In]
            set;
        }

        [DispId(26)]
        int displayMessages
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
            [param: In]
            set;
        }

        [DispId(27)]
        int encryptConnections
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
            [param: In]
            set;
        }

        [DispId(28)]
        int disableVisualEffects
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
            [param: In]
            set;
        }

        /// <summary>
        /// visualEffects is the one unsigned member here, so values above int.MaxValue can be set
        /// and read without going negative; a caller holding an int must cast it explicitly.
        /// </summary>
        [DispId(29)]
        uint visualEffects
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
            [param: In]
            set;
        }

        [DispId(30)]
        int disableScrollBars
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
            [param: In]
            set;
        }

        /// <summary>
        /// Like every setter here, assigning this value is a single synchronous COM call, and any
        /// error HRESULT the native side reports is raised as an exception before the next
        /// statement runs.
        /// </summary>
        [DispId(31)]
        int playbackProgressRate
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
            [param: In]
            set;
        }

        [DispId(32)]
        int autoConnectClipboard
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
            [param: In]
            set;
        }
    }
}
