/*
 * Drives the viewer inside MainForm against real loopback TCP endpoints: a listening port for a
 * connection and a freed port for a refusal, plus the menu toggles reaching the viewer's settings.
 */
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AxProxyCtlLib;
using MeldaZo;
using ProxyCtlLib;
using Xunit;

public class ViewerTests
{
  private static AxProxyViewer Viewer(MainForm form)
  {
    return (AxProxyViewer)form.Controls["viewer"];
  }

  [Fact]
  public void ConnectingToAListenerSetsTheTitleToTheStationAndDisconnectResetsIt()
  {
    // Port 0 lets the system pick a free port, read back from LocalEndpoint.
    TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    listener.Start();
    try
    {
      string station = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
      using (MainForm form = new MainForm(new string[] { "MeldaZo.exe", "TCP", station }))
      {
        form.Show();
        // Shown is raised through a posted message, so DoEvents runs it; it connects and sets the
        // title to the station and product name.
        Application.DoEvents();
        Assert.Equal(station + " - MeldaZo", form.Text);

        Viewer(form).disconnect();
        Assert.Equal("MeldaZo", form.Text);
      }
    }
    finally
    {
      listener.Stop();
    }
  }

  [Fact]
  public void ConnectingToAClosedPortFailsWithConnectionRefused()
  {
    TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    listener.Start();
    int port = ((IPEndPoint)listener.LocalEndpoint).Port;
    // Stopping the listener leaves a port with nothing listening, so the connect is refused.
    listener.Stop();

    AxProxyViewer viewer = new AxProxyViewer();
    int? hr = null;
    viewer.onConnectFailed += (sender, e) => hr = e.hr;
    viewer.connectToHostByName("TCP", "127.0.0.1:" + port, "");

    Assert.Equal("Connection refused", Program.GetProxyErrorInfo(hr.Value));
  }

  [Fact]
  public void ToggledSettingsItemsReachTheViewer()
  {
    using (MainForm form = new MainForm(new string[0]))
    {
      AxProxyViewer viewer = Viewer(form);
      int suppress = viewer.suppressHostInput;
      ScreenMode fit = viewer.fitToMode;

      MainFormTests.Item(form, "mnuSuppressInput").PerformClick();
      MainFormTests.Item(form, "mnuFitToWindow").PerformClick();

      // 1 - suppress flips 0 to 1 and 1 to 0.
      Assert.Equal(1 - suppress, viewer.suppressHostInput);
      Assert.NotEqual(fit, viewer.fitToMode);
    }
  }
}
