/*
 * Tests drive MainForm through its Settings menu items found by name and read the outcome through
 * UIStateToUserConfig or a fresh UIConfigurationUser. The save and cancel tests go through the
 * real user settings store, so a value saved by one test is what the next new MainForm or
 * UIConfigurationUser starts from.
 */
using System.Windows.Forms;
using DrareMex;
using MeldaZo;
using ProxyCtlLib;
using Xunit;

public class MainFormTests
{
  /// <summary>
  /// Internal so ViewerTests can reach the items too; the keys are the items' Name values set in
  /// InitializeComponent.
  /// </summary>
  internal static ToolStripMenuItem Item(MainForm form, string name)
  {
    ToolStripMenuItem settings = (ToolStripMenuItem)form.MainMenuStrip.Items["mnuSettings"];
    return (ToolStripMenuItem)settings.DropDownItems[name];
  }

  private static UIConfigurationUser FromUI(MainForm form)
  {
    UIConfigurationUser cfg = new UIConfigurationUser();
    form.UIStateToUserConfig(cfg);
    return cfg;
  }

  private static void SetItems(MainForm form, bool fitToWindow, bool mve, bool suppress, bool clipboard)
  {
    Item(form, "mnuFitToWindow").Checked = fitToWindow;
    Item(form, "mnuRequestMVE").Checked = mve;
    Item(form, "mnuSuppressInput").Checked = suppress;
    Item(form, "mnuAutoShareClipboard").Checked = clipboard;
  }

  private static string Label(Form dialog, string name)
  {
    return dialog.Controls[name].Text;
  }

  [Fact]
  public void TogglingTheMenuItemsChangesTheUserConfig()
  {
    using (MainForm form = new MainForm())
    {
      // From fit on and the rest off, one PerformClick on each toggles all four through
      // CheckOnClick, giving fit1To1 and three true values.
      SetItems(form, true, false, false, false);
      Item(form, "mnuFitToWindow").PerformClick();
      Item(form, "mnuRequestMVE").PerformClick();
      Item(form, "mnuSuppressInput").PerformClick();
      Item(form, "mnuAutoShareClipboard").PerformClick();

      UIConfigurationUser cfg = FromUI(form);
      Assert.Equal(ScreenMode.fit1To1, cfg.FitMode);
      Assert.True(cfg.RequestMVE);
      Assert.True(cfg.SuppressInput);
      Assert.True(cfg.AutoShareClipboard);

      Item(form, "mnuFitToWindow").PerformClick();
      Assert.Equal(ScreenMode.fitToWindow, FromUI(form).FitMode);
    }
  }

  [Fact]
  public void RememberSettingsShowsTheCurrentValuesAndSaveKeepsThemForTheNextWindow()
  {
    // The stored values are chosen opposite to the menu states set below, so the next window can
    // only show the UI's values if btnSave stored them.
    UIConfigurationUser stored = new UIConfigurationUser();
    stored.FitMode = ScreenMode.fitToWindow;
    stored.RequestMVE = false;
    stored.SuppressInput = false;
    stored.AutoShareClipboard = true;
    stored.Save();
    using (MainForm form = new MainForm())
    {
      SetItems(form, false, true, true, false);
      using (RememberSettings dialog = new RememberSettings(form))
      {
        // The labels follow the menu states, not the stored settings: Fit to Window unchecked
        // reads as Fit 1-to-1.
        Assert.Equal("Fit to Mode = Fit 1-to-1", Label(dialog, "lblFitToMode"));
        Assert.Equal("Request Manage Visual Effects = Request Manage Visual Effects", Label(dialog, "lblRequestMVE"));
        Assert.Equal("Suppress Host console input = Request suppress input", Label(dialog, "lblSuppressInput"));
        Assert.Equal("Auto-Share Clipboard = Do not automatically share clipboard", Label(dialog, "lblAutoShareClipboard"));
        // Button.PerformClick raises Click only when the button can be selected, which needs the
        // dialog shown.
        dialog.Show();
        ((Button)dialog.Controls["btnSave"]).PerformClick();
      }
    }
    using (MainForm next = new MainForm())
    {
      UIConfigurationUser cfg = FromUI(next);
      Assert.Equal(ScreenMode.fit1To1, cfg.FitMode);
      Assert.True(cfg.RequestMVE);
      Assert.True(cfg.SuppressInput);
      Assert.False(cfg.AutoShareClipboard);
    }
  }

  [Fact]
  public void RememberSettingsCancelStoresNothing()
  {
    UIConfigurationUser before = new UIConfigurationUser();
    using (MainForm form = new MainForm())
    {
      // Each item is set opposite to the stored value, so any save by Cancel would change what
      // after reads.
      SetItems(form, before.FitMode == ScreenMode.fit1To1, !before.RequestMVE, !before.SuppressInput, !before.AutoShareClipboard);
      using (RememberSettings dialog = new RememberSettings(form))
      {
        dialog.Show();
        ((Button)dialog.Controls["btnCancel"]).PerformClick();
      }
    }
    UIConfigurationUser after = new UIConfigurationUser();
    Assert.Equal(before.FitMode, after.FitMode);
    Assert.Equal(before.RequestMVE, after.RequestMVE);
    Assert.Equal(before.SuppressInput, after.SuppressInput);
    Assert.Equal(before.AutoShareClipboard, after.AutoShareClipboard);
  }
}
