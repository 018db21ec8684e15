namespace MeldaZo
{
  partial class MainForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.menuStrip = new System.Windows.Forms.MenuStrip();
      this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFitToWindow = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuRequestMVE = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSuppressInput = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAutoShareClipboard = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSeparator = new System.Windows.Forms.ToolStripSeparator();
      this.mnuRememberSettings = new System.Windows.Forms.ToolStripMenuItem();
      this.viewer = new AxProxyCtlLib.AxProxyViewer();
      this.menuStrip.SuspendLayout();
      this.SuspendLayout();
      //
      // menuStrip
      //
      this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.mnuSettings});
      this.menuStrip.Location = new System.Drawing.Point(0, 0);
      this.menuStrip.Name = "menuStrip";
      this.menuStrip.Size = new System.Drawing.Size(800, 24);
      this.menuStrip.TabIndex = 0;
      //
      // mnuSettings
      //
      this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.mnuFitToWindow,
      this.mnuRequestMVE,
      this.mnuSuppressInput,
      this.mnuAutoShareClipboard,
      this.mnuSeparator,
      this.mnuRememberSettings});
      this.mnuSettings.Name = "mnuSettings";
      this.mnuSettings.Text = "&Settings";
      //
      // mnuFitToWindow
      //
      this.mnuFitToWindow.CheckOnClick = true;
      this.mnuFitToWindow.Name = "mnuFitToWindow";
      this.mnuFitToWindow.Click += new System.EventHandler(this.mnuSetting_Click);
      this.mnuFitToWindow.Text = "Fit to Window";
      //
      // mnuRequestMVE
      //
      this.mnuRequestMVE.CheckOnClick = true;
      this.mnuRequestMVE.Name = "mnuRequestMVE";
      this.mnuRequestMVE.Click += new System.EventHandler(this.mnuSetting_Click);
      this.mnuRequestMVE.Text = "Request Manage Visual Effects";
      //
      // mnuSuppressInput
      //
      this.mnuSuppressInput.CheckOnClick = true;
      this.mnuSuppressInput.Name = "mnuSuppressInput";
      this.mnuSuppressInput.Click += new System.EventHandler(this.mnuSetting_Click);
      this.mnuSuppressInput.Text = "Suppress Host Input";
      //
      // mnuAutoShareClipboard
      //
      this.mnuAutoShareClipboard.CheckOnClick = true;
      this.mnuAutoShareClipboard.Name = "mnuAutoShareClipboard";
      this.mnuAutoShareClipboard.Click += new System.EventHandler(this.mnuSetting_Click);
      this.mnuAutoShareClipboard.Text = "Auto-Share Clipboard";
      //
      // mnuSeparator
      //
      this.mnuSeparator.Name = "mnuSeparator";
      //
      // mnuRememberSettings
      //
      this.mnuRememberSettings.Name = "mnuRememberSettings";
      this.mnuRememberSettings.Text = "Remember Current Settings...";
      this.mnuRememberSettings.Click += new System.EventHandler(this.mnuRememberSettings_Click);
      //
      // viewer
      //
      this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.viewer.Location = new System.Drawing.Point(0, 24);
      this.viewer.Name = "viewer";
      this.viewer.Size = new System.Drawing.Size(800, 576);
      this.viewer.TabIndex = 1;
      this.viewer.onConnectSucceeded += new System.EventHandler(this.viewer_onConnectSucceeded);
      this.viewer.onConnectFailed += new AxProxyCtlLib._ProxyViewerEvents_onConnectFailedEventHandler(this.viewer_onConnectFailed);
      this.viewer.onDisconnect += new System.EventHandler(this.viewer_onDisconnect);
      //
      // MainForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.viewer);
      this.Controls.Add(this.menuStrip);
      this.MainMenuStrip = this.menuStrip;
      this.Name = "MainForm";
      this.Text = "Connection Window";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.Shown += new System.EventHandler(this.MainForm_Shown);
      this.menuStrip.ResumeLayout(false);
      this.menuStrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem mnuSettings;
    private System.Windows.Forms.ToolStripMenuItem mnuFitToWindow;
    private System.Windows.Forms.ToolStripMenuItem mnuRequestMVE;
    private System.Windows.Forms.ToolStripMenuItem mnuSuppressInput;
    private System.Windows.Forms.ToolStripMenuItem mnuAutoShareClipboard;
    private System.Windows.Forms.ToolStripSeparator mnuSeparator;
    private System.Windows.Forms.ToolStripMenuItem mnuRememberSettings;
    private AxProxyCtlLib.AxProxyViewer viewer;
  }
}
