namespace MeldaZo
{
  partial class SplashScreen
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
      this.splashMessage = new System.Windows.Forms.Label();
      this.SuspendLayout();
      //
      // splashMessage
      //
      this.splashMessage.Dock = System.Windows.Forms.DockStyle.Top;
      this.splashMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.splashMessage.Location = new System.Drawing.Point(7, 7);
      this.splashMessage.Name = "splashMessage";
      this.splashMessage.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
      this.splashMessage.Size = new System.Drawing.Size(296, 72);
      this.splashMessage.TabIndex = 0;
      this.splashMessage.Text = "Loading....";
      this.splashMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.splashMessage.UseWaitCursor = true;
      //
      // SplashScreen
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(310, 86);
      this.ControlBox = false;
      this.Controls.Add(this.splashMessage);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SplashScreen";
      this.Padding = new System.Windows.Forms.Padding(7);
      this.Text = " ";
      this.UseWaitCursor = true;
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label splashMessage;
  }
}
