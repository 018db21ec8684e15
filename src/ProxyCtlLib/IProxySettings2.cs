/*
 * Declares a COM-imported interface through which managed code reads and writes settings on a COM
 * object that implements it. Every accessor is marked InternalCall and has no managed body, so
 * each get or set is forwarded by the runtime's interop layer to the COM object behind a
 * runtime-callable wrapper. A caller first casts a COM object reference to IProxySettings2, which
 * makes the runtime query the object for the interface by the GUID below, then uses plain property
 * syntax. The interface extends IProxySettings, so a reference of this type also offers that
 * interface's members. Each property pairs one dispatch ID with its getter and setter; strings
 * cross as BSTRs and most other values cross as 32-bit integers.
 */
namespace ProxyCtlLib {
  
  
  /// <summary>
  /// IProxySettings2 Wrapper Interface
  /// </summary>
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
  [System.Runtime.InteropServices.GuidAttribute("D1290BCC-156A-11D4-8356-00105A6BC646")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  public interface IProxySettings2 : IProxySettings {
    
    #region Wrapper for property viewOnly
    /// <summary>
    /// Dispatch ID 1 on the property and on both accessors ties them to one member of the COM type;
    /// late-bound callers reach the member by this number, so it must stay equal to the ID the COM
    /// object uses for this property.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    int viewOnly {
      // Without PreserveSig the runtime checks the getter's HRESULT, so a failing result turns
      // into an exception, while on success the retrieved value comes back as the int.
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // InAttribute marks the assigned value as input only, so the marshaler copies nothing back
      // to the caller after the call.
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property suppressHostInput
    /// <summary>
    /// Follows the same pattern as viewOnly under dispatch ID 2; the int is blittable, so its 32
    /// bits are passed unchanged with no conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    int suppressHostInput {
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // As with every setter in this interface, a failing HRESULT from the put call surfaces as an
      // exception, so the caller cannot assume the new value took effect if the assignment threw.
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property blankHostScreen
    /// <summary>
    /// Dispatch ID 3; accessors that share one property must carry the same ID, and a mismatch
    /// would split the getter and setter across different COM members.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    int blankHostScreen {
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property autoScrollCursor
    /// <summary>
    /// Dispatch ID 4; the declaration order of members sets which slot each accessor takes in the
    /// interface's method table, so members here should not be reordered.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    int autoScrollCursor {
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property autoScrollMouse
    /// <summary>
    /// Dispatch ID 5, an int passed by value in both directions like the properties above it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    int autoScrollMouse {
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property localKey
    /// <summary>
    /// IndexerName gives this indexer the metadata name localKey, so its accessors become
    /// get_localKey and set_localKey and line up with the COM property of that name, while C#
    /// callers still write settings[key].
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    [System.Runtime.CompilerServices.IndexerName("localKey")]
    int this[[System.Runtime.InteropServices.InAttribute()] LocalKeys eKey] {
      // The LocalKeys argument is passed as its underlying integer; if the COM object returns a
      // failing HRESULT for that key, the read throws rather than returning a default value.
      [System.Runtime.InteropServices.DispIdAttribute(6)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // For a parameterized property the key is passed first and the assigned value last, matching
      // the order COM uses for a property put that takes an argument.
      [System.Runtime.InteropServices.DispIdAttribute(6)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property textModeFgRefresh
    /// <summary>
    /// The IDs jump from 6 to 8 here; late-bound calls are matched by number, not by position, so
    /// renumbering these members to close the jump would send calls to the wrong COM member.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    int textModeFgRefresh {
      [System.Runtime.InteropServices.DispIdAttribute(8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(8)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property textModeBgRefresh
    /// <summary>
    /// Dispatch ID 9, declared like textModeFgRefresh with a signed 32-bit value in both
    /// directions.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    int textModeBgRefresh {
      [System.Runtime.InteropServices.DispIdAttribute(9)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(9)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property textModeLBtnClicks
    /// <summary>
    /// Dispatch ID 10; the managed side applies no range check, so whatever int is assigned reaches
    /// the COM object as is.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    int textModeLBtnClicks {
      [System.Runtime.InteropServices.DispIdAttribute(10)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(10)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property textModeRBtnClicks
    /// <summary>
    /// Dispatch ID 11, paired in layout with textModeLBtnClicks and likewise passed as a plain int.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    int textModeRBtnClicks {
      [System.Runtime.InteropServices.DispIdAttribute(11)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(11)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property textModeMouseMotion
    /// <summary>
    /// The MouseMotion value crosses as its underlying integer; the runtime does not check that a
    /// value read back is a defined member of the enum, so callers should not assume it matches a
    /// named constant.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    MouseMotion textModeMouseMotion {
      [System.Runtime.InteropServices.DispIdAttribute(12)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(12)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property noHostModeCompanyName
    /// <summary>
    /// MarshalAs BStr on the return makes the runtime build a managed string from the BSTR the COM
    /// object hands back and then free that BSTR, so the caller owns only the managed copy.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    string noHostModeCompanyName {
      [System.Runtime.InteropServices.DispIdAttribute(13)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // On set, the marshaler allocates a BSTR copy of the string for the duration of the call and
      // frees it on return; a null string is passed as a null BSTR.
      [System.Runtime.InteropServices.DispIdAttribute(13)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      set;
    }
    #endregion
    
    #region Wrapper for property noHostModeProductName
    /// <summary>
    /// Dispatch ID 14, marshaled exactly like noHostModeCompanyName in both directions.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    string noHostModeProductName {
      [System.Runtime.InteropServices.DispIdAttribute(14)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(14)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      set;
    }
    #endregion
    
    #region Wrapper for property displayHostMessages
    /// <summary>
    /// Dispatch ID 15, a signed int read and written by value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    int displayHostMessages {
      [System.Runtime.InteropServices.DispIdAttribute(15)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(15)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property useSystemID
    /// <summary>
    /// Dispatch ID 16, an int property; its relation to systemID is not expressed anywhere in this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    int useSystemID {
      [System.Runtime.InteropServices.DispIdAttribute(16)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(16)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property systemID
    /// <summary>
    /// Only a getter is declared, so an assignment to systemID does not compile; the value is read
    /// as a BSTR like the other strings.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    string systemID {
      [System.Runtime.InteropServices.DispIdAttribute(17)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    #endregion
    
    #region Wrapper for property customID
    /// <summary>
    /// Dispatch ID 18; unlike systemID this string property has both accessors.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    string customID {
      [System.Runtime.InteropServices.DispIdAttribute(18)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // The setter's BStr marshaling follows the same allocate-for-the-call and free-on-return
      // rule as the other string setters.
      [System.Runtime.InteropServices.DispIdAttribute(18)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      set;
    }
    #endregion
    
    #region Wrapper for property deadConnectionTimeout
    /// <summary>
    /// Dispatch ID 19; the managed side applies no unit or range check before the value reaches the
    /// COM object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    int deadConnectionTimeout {
      [System.Runtime.InteropServices.DispIdAttribute(19)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(19)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property textModeFontName
    /// <summary>
    /// Dispatch ID 20, a string carried as a BSTR in both directions.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    string textModeFontName {
      [System.Runtime.InteropServices.DispIdAttribute(20)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(20)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      set;
    }
    #endregion
    
    #region Wrapper for property textModeFontWidth
    /// <summary>
    /// Dispatch ID 21, an int with no managed-side validation.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    int textModeFontWidth {
      [System.Runtime.InteropServices.DispIdAttribute(21)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(21)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property textModeFontHeight
    /// <summary>
    /// Dispatch ID 22, declared the same way as textModeFontWidth.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    int textModeFontHeight {
      [System.Runtime.InteropServices.DispIdAttribute(22)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(22)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property fitToX
    /// <summary>
    /// Dispatch ID 23, a signed int passed by value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    int fitToX {
      [System.Runtime.InteropServices.DispIdAttribute(23)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(23)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property fitToY
    /// <summary>
    /// Dispatch ID 24, declared the same way as fitToX.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    int fitToY {
      [System.Runtime.InteropServices.DispIdAttribute(24)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(24)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property fitToMode
    /// <summary>
    /// ScreenMode crosses as its underlying integer, like MouseMotion, and a value read back is not
    /// validated against the enum's members.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    ScreenMode fitToMode {
      [System.Runtime.InteropServices.DispIdAttribute(25)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(25)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property displayMessages
    /// <summary>
    /// Dispatch ID 26, an int separate from displayHostMessages under its own ID.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    int displayMessages {
      [System.Runtime.InteropServices.DispIdAttribute(26)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(26)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property encryptConnections
    /// <summary>
    /// Dispatch ID 27, a signed int passed by value in both directions.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    int encryptConnections {
      [System.Runtime.InteropServices.DispIdAttribute(27)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(27)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property disableVisualEffects
    /// <summary>
    /// Dispatch ID 28, an int read and written like the other integer settings.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(28)]
    int disableVisualEffects {
      [System.Runtime.InteropServices.DispIdAttribute(28)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispIdAttribute(28)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
    
    #region Wrapper for property visualEffects
    /// <summary>
    /// visualEffects is the only unsigned property here, so values with the top bit set pass
    /// unchanged instead of appearing negative as they would through a signed int.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(29)]
    uint visualEffects {
      // The getter returns the COM object's 32 bits reinterpreted as uint; a value read back as
      // 0x80000000 stays 2147483648 rather than becoming negative.
      [System.Runtime.InteropServices.DispIdAttribute(29)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // Assigning a uint sends its bit pattern unchanged, so callers building the value with
      // bitwise operators need no cast to int.
      [System.Runtime.InteropServices.DispIdAttribute(29)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [param: System.Runtime.InteropServices.InAttribute()]
      set;
    }
    #endregion
  }
}
