/*
 * Starts the WinForms application only after two prerequisite checks pass: an SSE2-capable
 * processor, and a loadable System.Core assembly of version 3.5 or later. If either check fails, a
 * message box is shown and Main returns. When the app is ClickOnce network-deployed, a splash form
 * stays on screen while MainForm is constructed. COM failures during construction are reported
 * with text from GetProxyErrorInfo, and any other exception with its type and message. Exceptions
 * escaping Application.Run get the same generic report.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace MeldaZo
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      // Declared outside the construction try block so Application.Run can use it after that block
      // succeeds.
      MainForm MainForm = null;

      if (!DrareMex.ClickOnceUtils.ProcessorSupportsSSE2())
      {
        MessageBox.Show("This application runs only on processors supporting SSE2 extension.\nSSE2 is supported beginning with Intel Pentium 4 or AMD Athlon64.", Application.ProductName + " Error");
        return;
      }

      bool hasNetCore35 = false;
      try
      {
        // Assembly.Load throws when no matching assembly is found; the empty catch then leaves
        // hasNetCore35 false.
        AssemblyName info = new AssemblyName("System.Core, Version=3.5.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
        Assembly asm = Assembly.Load(info);
        Version vers = asm.GetName().Version;
        // Accepts 3.5 or any later version; for example, 3.5 and 4.0 pass, while 3.0 fails.
        if (vers.Major > 3 || (vers.Major == 3 && vers.Minor >= 5)) hasNetCore35 = true;
      }
      catch (Exception)
      {
      }
      if (!hasNetCore35)
      {
        MessageBox.Show("This application requires the Microsoft .NET Framework v3.5, which does not appear to be installed.\nPlease install this required component and try again.", Application.ProductName + " Error");
        return;
      }

      try
      {
        SplashScreen SplashForm = null;

        // The splash appears only for network deployments, so a locally run build starts without
        // it.
        if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
        {
          SplashForm = new SplashScreen();
          SplashForm.Show();
          // Update and DoEvents make the splash paint before the MainForm constructor occupies
          // the UI thread; under X the window paints only on the Expose that follows its mapping,
          // which DoEvents handles.
          SplashForm.Update();
          Application.DoEvents();
        }
        MainForm = new MainForm();
        if (SplashForm != null) SplashForm.Close();
      }
      catch (System.Runtime.InteropServices.COMException COMex)
      {
        // COMException.ErrorCode is the HRESULT, which GetProxyErrorInfo turns into readable text.
        string mess = string.Format("COM error during initialization. Is the {0} software installed correctly?\n\n{1}", Application.CompanyName, GetProxyErrorInfo(COMex.ErrorCode));
        MessageBox.Show(mess, Application.ProductName + " Error");
        return;
      }
      catch (Exception SomeEx)
      {
        string mess = string.Format("Unexpected error\n\n{0}: {1}", SomeEx.GetType().ToString(), SomeEx.Message);
        MessageBox.Show(mess, Application.ProductName + " Error");
        return;
      }

      try
      {
        // Kept in a separate try so failures while the form runs get a generic report instead of
        // the COM-specific one.
        Application.Run(MainForm);
      }
      catch (Exception SomeEx)
      {
        string mess = string.Format("Unexpected error\n\n{0}: {1}", SomeEx.GetType().ToString(), SomeEx.Message);
        MessageBox.Show(mess, Application.ProductName + " Error");
      }
    }

    public static string GetProxyErrorInfo(int code)
    {
      // Fallback text, returned unchanged if the lookup below fails; for example, a code of -1
      // formats as "Unknown error: 0xffffffff".
      string msg = string.Format("Unknown error: 0x{0:x}", code);
      try
      {
        PRXCMNLib.ProxyErrorInfoClass errin = new PRXCMNLib.ProxyErrorInfoClass();
        // The uint cast passes the HRESULT's bit pattern to the COM lookup, so negative error
        // codes are handed over as large unsigned values.
        msg = errin.MessageForID((uint)code);
        msg = msg.Replace("\r\n", " ");     // remove line breaks from message (window title bars don't like them)
      }
      catch (Exception)
      {
        // actually, don't care
      }
      return msg;
    }
  }
}
