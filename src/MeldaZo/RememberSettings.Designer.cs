namespace MeldaZo
{
  partial class RememberSettings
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
      this.btnSave = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.lblFitToMode = new System.Windows.Forms.Label();
      this.lblRequestMVE = new System.Windows.Forms.Label();
      this.lblSuppressInput = new System.Windows.Forms.Label();
      this.lblAutoShareClipboard = new System.Windows.Forms.Label();
      this.SuspendLayout();
      //
      // btnSave
      //
      this.btnSave.Location = new System.Drawing.Point(346, 156);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 23);
      this.btnSave.TabIndex = 0;
      this.btnSave.Text = "Save";
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      //
      // btnCancel
      //
      this.btnCancel.Location = new System.Drawing.Point(258, 156);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      //
      // label1
      //
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(410, 26);
      this.label1.TabIndex = 2;
      this.label1.Text = "These are your current settings.\r\nClick 'Save' to remember these settings as the default for future Connection Windows.";
      //
      // lblFitToMode
      //
      this.lblFitToMode.AutoSize = true;
      this.lblFitToMode.Location = new System.Drawing.Point(42, 54);
      this.lblFitToMode.Name = "lblFitToMode";
      this.lblFitToMode.Size = new System.Drawing.Size(69, 13);
      this.lblFitToMode.TabIndex = 3;
      this.lblFitToMode.Text = "Fit to Mode =";
      //
      // lblRequestMVE
      //
      this.lblRequestMVE.AutoSize = true;
      this.lblRequestMVE.Location = new System.Drawing.Point(42, 78);
      this.lblRequestMVE.Name = "lblRequestMVE";
      this.lblRequestMVE.Size = new System.Drawing.Size(165, 13);
      this.lblRequestMVE.TabIndex = 5;
      this.lblRequestMVE.Text = "Request Manage Visual Effects =";
      //
      // lblSuppressInput
      //
      this.lblSuppressInput.AutoSize = true;
      this.lblSuppressInput.Location = new System.Drawing.Point(42, 102);
      this.lblSuppressInput.Name = "lblSuppressInput";
      this.lblSuppressInput.Size = new System.Drawing.Size(151, 13);
      this.lblSuppressInput.TabIndex = 6;
      this.lblSuppressInput.Text = "Suppress Host console input =";
      //
      // lblAutoShareClipboard
      //
      this.lblAutoShareClipboard.AutoSize = true;
      this.lblAutoShareClipboard.Location = new System.Drawing.Point(42, 126);
      this.lblAutoShareClipboard.Name = "lblAutoShareClipboard";
      this.lblAutoShareClipboard.Size = new System.Drawing.Size(116, 13);
      this.lblAutoShareClipboard.TabIndex = 7;
      this.lblAutoShareClipboard.Text = "Auto-Share Clipboard =";
      //
      // RememberSettings
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(433, 197);
      this.Controls.Add(this.lblAutoShareClipboard);
      this.Controls.Add(this.lblSuppressInput);
      this.Controls.Add(this.lblRequestMVE);
      this.Controls.Add(this.lblFitToMode);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnSave);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RememberSettings";
      this.Text = "Remember Current Settings";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblFitToMode;
    private System.Windows.Forms.Label lblRequestMVE;
    private System.Windows.Forms.Label lblSuppressInput;
    private System.Windows.Forms.Label lblAutoShareClipboard;
  }
}
