/*
 * Main window that hosts the viewer control under a Settings menu of four check items. The
 * constructor loads the saved user settings into those items and pushes them to the viewer; from
 * then on the items' Checked states are what both ApplySettingsToViewer and UIStateToUserConfig
 * read. A protocol and station from the command line are connected to once the form is shown, the
 * viewer's events set the title or show an error, and closing the form disconnects.
 */
using System;
using System.Windows.Forms;

namespace MeldaZo
{
  public partial class MainForm : Form
  {
    /// <summary>
    /// The protocol and station named on the command line; station stays null without them.
    /// </summary>
    private string protocol;
    private string station;

    public MainForm() : this(Environment.GetCommandLineArgs())
    {
    }

    /// <summary>
    /// commandLine as Environment.GetCommandLineArgs gives it: the program, then protocol and station.
    /// </summary>
    internal MainForm(string[] commandLine)
    {
      InitializeComponent();

      this.Text = Application.ProductName;

      DrareMex.UIConfigurationUser cfg = new DrareMex.UIConfigurationUser();
      // Any stored mode other than fit1To1 checks Fit to Window, and FitModeFromUI then reads it
      // back as fitToWindow.
      mnuFitToWindow.Checked = cfg.FitMode != ProxyCtlLib.ScreenMode.fit1To1;
      mnuRequestMVE.Checked = cfg.RequestMVE;
      mnuSuppressInput.Checked = cfg.SuppressInput;
      mnuAutoShareClipboard.Checked = cfg.AutoShareClipboard;
      ApplySettingsToViewer();

      if (commandLine.Length > 2)
      {
        protocol = commandLine[1];
        station = commandLine[2];
      }
    }

    /// <summary>
    /// Fit to Window unchecked is Fit 1-to-1.
    /// </summary>
    private ProxyCtlLib.ScreenMode FitModeFromUI
    {
      get { return mnuFitToWindow.Checked ? ProxyCtlLib.ScreenMode.fitToWindow : ProxyCtlLib.ScreenMode.fit1To1; }
    }

    private void ApplySettingsToViewer()
    {
      viewer.fitToMode = FitModeFromUI;
      // The viewer takes 1 for a checked item and 0 for an unchecked one.
      viewer.disableVisualEffects = mnuRequestMVE.Checked ? 1 : 0;
      viewer.suppressHostInput = mnuSuppressInput.Checked ? 1 : 0;
      viewer.autoShareClipboard = mnuAutoShareClipboard.Checked ? 1 : 0;
    }

    /// <summary>
    /// Copies the states of the four settings items into cfg.
    /// </summary>
    public void UIStateToUserConfig(DrareMex.UIConfigurationUser cfg)
    {
      cfg.FitMode = FitModeFromUI;
      cfg.RequestMVE = mnuRequestMVE.Checked;
      cfg.SuppressInput = mnuSuppressInput.Checked;
      cfg.AutoShareClipboard = mnuAutoShareClipboard.Checked;
    }

    public void SaveUserConfigFromUI()
    {
      DrareMex.UIConfigurationUser cfg = new DrareMex.UIConfigurationUser();
      UIStateToUserConfig(cfg);
      cfg.Save();
    }

    //-----------------------------------------------------------------------
    // UI events

    private void MainForm_Shown(object sender, EventArgs e)
    {
      if (station != null) viewer.connectToHostByName(protocol, station, "");
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      viewer.disconnect();
    }

    /// <summary>
    /// Shared by all four items; CheckOnClick has already toggled Checked when Click fires, so the
    /// viewer gets the new state.
    /// </summary>
    private void mnuSetting_Click(object sender, EventArgs e)
    {
      ApplySettingsToViewer();
    }

    private void viewer_onConnectSucceeded(object sender, EventArgs e)
    {
      this.Text = station + " - " + Application.ProductName;
    }

    private void viewer_onConnectFailed(object sender, AxProxyCtlLib._ProxyViewerEvents_onConnectFailedEvent e)
    {
      MessageBox.Show(Program.GetProxyErrorInfo(e.hr), Application.ProductName + " Error");
    }

    private void viewer_onDisconnect(object sender, EventArgs e)
    {
      this.Text = Application.ProductName;
    }

    private void mnuRememberSettings_Click(object sender, EventArgs e)
    {
      using (RememberSettings dlg = new RememberSettings(this))
      {
        dlg.ShowDialog(this);
      }
    }
  }
}
