/*
 * Keeps four per-user settings through ApplicationSettingsBase: each property reads and writes the
 * base indexer under its own name, a value never saved comes from its DefaultSettingValue string
 * converted to the property's type, and Save() stores the current values for the user.
 */
using System.Configuration;

namespace DrareMex
{
  /// <summary>
  /// The user's Connection Window settings; Save() keeps them for the user's next start.
  /// </summary>
  public sealed class UIConfigurationUser : ApplicationSettingsBase
  {
    [UserScopedSetting, DefaultSettingValue("fitToWindow")]
    public ProxyCtlLib.ScreenMode FitMode
    {
      // The indexer key must equal the property name; an unknown key makes the indexer throw.
      get { return (ProxyCtlLib.ScreenMode)this["FitMode"]; }
      set { this["FitMode"] = value; }
    }

    [UserScopedSetting, DefaultSettingValue("False")]
    public bool RequestMVE
    {
      get { return (bool)this["RequestMVE"]; }
      set { this["RequestMVE"] = value; }
    }

    [UserScopedSetting, DefaultSettingValue("False")]
    public bool SuppressInput
    {
      get { return (bool)this["SuppressInput"]; }
      set { this["SuppressInput"] = value; }
    }

    [UserScopedSetting, DefaultSettingValue("False")]
    public bool AutoShareClipboard
    {
      get { return (bool)this["AutoShareClipboard"]; }
      set { this["AutoShareClipboard"] = value; }
    }
  }
}
