/*
 * Shows the host form's current UI settings and lets the user save them as defaults. The
 * constructor fills a fresh UIConfigurationUser from the host and appends a readable value to each
 * of four labels. Save asks the host to save, then closes; Cancel only closes.
 */
using System;
using System.Windows.Forms;

namespace MeldaZo
{
  public partial class RememberSettings : Form
  {
    /// <summary>
    /// Set once in the constructor and used again by Save.
    /// </summary>
    private MainForm HostForm { get; set; }

    public RememberSettings(MainForm hostForm)
    {
      InitializeComponent();

      HostForm = hostForm;

      DrareMex.UIConfigurationUser cfg = new DrareMex.UIConfigurationUser();
      HostForm.UIStateToUserConfig(cfg);
      // Any FitMode other than fit1To1 is shown as Fit to Window.
      lblFitToMode.Text = lblFitToMode.Text + (cfg.FitMode == ProxyCtlLib.ScreenMode.fit1To1 ? " Fit 1-to-1" : " Fit to Window");
      // Each label keeps its designer prefix and gets text appended, e.g. true gives "Request
      // Manage Visual Effects = Request Manage Visual Effects".
      lblRequestMVE.Text = lblRequestMVE.Text + (cfg.RequestMVE ? " Request Manage Visual Effects" : " Do not request Manage Visual Effects");
      lblSuppressInput.Text = lblSuppressInput.Text + (cfg.SuppressInput ? " Request suppress input" : " Do not request suppress input");
      lblAutoShareClipboard.Text = lblAutoShareClipboard.Text + (cfg.AutoShareClipboard ? " Automatically share clipboard" : " Do not automatically share clipboard");
    }

    //-----------------------------------------------------------------------
    // UI events

    private void btnSave_Click(object sender, EventArgs e)
    {
      // The cfg built in the constructor is not passed on; this save call takes no arguments.
      HostForm.SaveUserConfigFromUI();
      Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
