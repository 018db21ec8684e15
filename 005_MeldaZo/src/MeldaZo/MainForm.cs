using System;
using System.Windows.Forms;

namespace MeldaZo
{
  public partial class MainForm : Form
  {
    public MainForm()
    {
      InitializeComponent();

      this.Text = Application.ProductName;

      DrareMex.UIConfigurationUser cfg = new DrareMex.UIConfigurationUser();
      mnuFitToWindow.Checked = cfg.FitMode != ProxyCtlLib.ScreenMode.fit1To1;
      mnuRequestMVE.Checked = cfg.RequestMVE;
      mnuSuppressInput.Checked = cfg.SuppressInput;
      mnuAutoShareClipboard.Checked = cfg.AutoShareClipboard;
    }

    /// <summary>
    /// Copies the states of the four settings items into cfg; Fit to Window unchecked is Fit 1-to-1.
    /// </summary>
    public void UIStateToUserConfig(DrareMex.UIConfigurationUser cfg)
    {
      cfg.FitMode = mnuFitToWindow.Checked ? ProxyCtlLib.ScreenMode.fitToWindow : ProxyCtlLib.ScreenMode.fit1To1;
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

    private void mnuRememberSettings_Click(object sender, EventArgs e)
    {
      using (RememberSettings dlg = new RememberSettings(this))
      {
        dlg.ShowDialog(this);
      }
    }
  }
}
