// Stand-in for the components' viewer ActiveX control and its wrapper AxProxyCtlLib.AxProxyViewer,
// which cannot run here: there is no COM, and Mono hosts no ActiveX. It is a plain control with
// only the members that are called. It connects to the station (host:port) over TCP, raises its
// events through the project's AxProxyViewerEventMulticaster as the control's connection point
// would, and paints the station it is connected to and its four settings as one line of text.
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using ProxyCtlLib;

namespace AxProxyCtlLib
{
  /// <summary>
  /// Derives from Control and keeps each setting in a field, unlike an aximp-generated ActiveX
  /// wrapper, which derives from AxHost and throws InvalidActiveXStateException from its properties
  /// and methods while the ActiveX control is not created; here they work on a control with no
  /// handle.
  /// </summary>
  public class AxProxyViewer : Control
  {
    private readonly AxProxyViewerEventMulticaster eventMulticaster;
    private TcpClient connection;
    private string station;
    private ScreenMode fitMode;
    private int visualEffectsDisabled;
    private int hostInputSuppressed;
    private int clipboardShared;

    public AxProxyViewer()
    {
      eventMulticaster = new AxProxyViewerEventMulticaster(this);
    }

    public virtual ScreenMode fitToMode
    {
      get { return fitMode; }
      set { fitMode = value; Invalidate(); }
    }

    public virtual int disableVisualEffects
    {
      get { return visualEffectsDisabled; }
      set { visualEffectsDisabled = value; Invalidate(); }
    }

    public virtual int suppressHostInput
    {
      get { return hostInputSuppressed; }
      set { hostInputSuppressed = value; Invalidate(); }
    }

    public virtual int autoShareClipboard
    {
      get { return clipboardShared; }
      set { clipboardShared = value; Invalidate(); }
    }

    /// <summary>
    /// Connects at once; a socket error is reported by onConnectFailed as a Win32-facility HRESULT.
    /// </summary>
    public virtual void connectToHostByName(string bstrProtocol, string bstrStationSpecifier, string bstrCredentials)
    {
      int colon = bstrStationSpecifier.LastIndexOf(':');
      eventMulticaster.onConnectProgress(0);
      try
      {
        connection = new TcpClient(bstrStationSpecifier.Substring(0, colon), int.Parse(bstrStationSpecifier.Substring(colon + 1)));
      }
      catch (SocketException ex)
      {
        eventMulticaster.onConnectFailed(unchecked((int)(0x80070000 | (uint)ex.ErrorCode)));
        return;
      }
      station = bstrStationSpecifier;
      Invalidate();
      eventMulticaster.onConnectSucceeded();
    }

    public virtual void disconnect()
    {
      if (connection == null) return;
      connection.Close();
      connection = null;
      station = null;
      Invalidate();
      eventMulticaster.onDisconnect(0);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      string text = string.Format("{0}    fitToMode = {1}, disableVisualEffects = {2}, suppressHostInput = {3}, autoShareClipboard = {4}",
        station == null ? "Not connected" : "Connected to " + station, fitMode, visualEffectsDisabled, hostInputSuppressed, clipboardShared);
      TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
    }

    public event EventHandler onConnectSucceeded;
    public event EventHandler onDisconnect;
    public event EventHandler onHostModeSwitch;
    public event EventHandler onClearHostMessage;
    public event EventHandler onCancelMarkMode;
    public event EventHandler onEndOfSession;
    public event EventHandler onInputControlChanged;
    public event EventHandler onConnectClipboard;
    public event EventHandler onDisconnectClipboard;
    public event _ProxyViewerEvents_onConnectFailedEventHandler onConnectFailed;
    public event _ProxyViewerEvents_onHostMessageEventHandler onHostMessage;
    public event _ProxyViewerEvents_onMarkCompleteEventHandler onMarkComplete;
    public event _ProxyViewerEvents_onSeekCompleteEventHandler onSeekComplete;
    public event _ProxyViewerEvents_onPlaybackProgressEventHandler onPlaybackProgress;
    public event _ProxyViewerEvents_onTransportErrorEventHandler onTransportError;
    public event _ProxyViewerEvents_onNewPaletteEventHandler onNewPalette;
    public event _ProxyViewerEvents_onConnectProgressEventHandler onConnectProgress;
    public event _ProxyViewerEvents_onClipboardResultEventHandler onClipboardResult;
    public event _ProxyViewerEvents_onClipboardBusyEventHandler onClipboardBusy;
    public event _ProxyViewerEvents_onFeaturesAllowedEventHandler onFeaturesAllowed;

    internal void RaiseOnonConnectSucceeded(object sender, EventArgs e)
    {
      if (onConnectSucceeded != null) onConnectSucceeded(sender, e);
    }

    internal void RaiseOnonDisconnect(object sender, EventArgs e)
    {
      if (onDisconnect != null) onDisconnect(sender, e);
    }

    internal void RaiseOnonHostModeSwitch(object sender, EventArgs e)
    {
      if (onHostModeSwitch != null) onHostModeSwitch(sender, e);
    }

    internal void RaiseOnonClearHostMessage(object sender, EventArgs e)
    {
      if (onClearHostMessage != null) onClearHostMessage(sender, e);
    }

    internal void RaiseOnonCancelMarkMode(object sender, EventArgs e)
    {
      if (onCancelMarkMode != null) onCancelMarkMode(sender, e);
    }

    internal void RaiseOnonEndOfSession(object sender, EventArgs e)
    {
      if (onEndOfSession != null) onEndOfSession(sender, e);
    }

    internal void RaiseOnonInputControlChanged(object sender, EventArgs e)
    {
      if (onInputControlChanged != null) onInputControlChanged(sender, e);
    }

    internal void RaiseOnonConnectClipboard(object sender, EventArgs e)
    {
      if (onConnectClipboard != null) onConnectClipboard(sender, e);
    }

    internal void RaiseOnonDisconnectClipboard(object sender, EventArgs e)
    {
      if (onDisconnectClipboard != null) onDisconnectClipboard(sender, e);
    }

    internal void RaiseOnonConnectFailed(object sender, _ProxyViewerEvents_onConnectFailedEvent e)
    {
      if (onConnectFailed != null) onConnectFailed(sender, e);
    }

    internal void RaiseOnonHostMessage(object sender, _ProxyViewerEvents_onHostMessageEvent e)
    {
      if (onHostMessage != null) onHostMessage(sender, e);
    }

    internal void RaiseOnonMarkComplete(object sender, _ProxyViewerEvents_onMarkCompleteEvent e)
    {
      if (onMarkComplete != null) onMarkComplete(sender, e);
    }

    internal void RaiseOnonSeekComplete(object sender, _ProxyViewerEvents_onSeekCompleteEvent e)
    {
      if (onSeekComplete != null) onSeekComplete(sender, e);
    }

    internal void RaiseOnonPlaybackProgress(object sender, _ProxyViewerEvents_onPlaybackProgressEvent e)
    {
      if (onPlaybackProgress != null) onPlaybackProgress(sender, e);
    }

    internal void RaiseOnonTransportError(object sender, _ProxyViewerEvents_onTransportErrorEvent e)
    {
      if (onTransportError != null) onTransportError(sender, e);
    }

    internal void RaiseOnonNewPalette(object sender, _ProxyViewerEvents_onNewPaletteEvent e)
    {
      if (onNewPalette != null) onNewPalette(sender, e);
    }

    internal void RaiseOnonConnectProgress(object sender, _ProxyViewerEvents_onConnectProgressEvent e)
    {
      if (onConnectProgress != null) onConnectProgress(sender, e);
    }

    internal void RaiseOnonClipboardResult(object sender, _ProxyViewerEvents_onClipboardResultEvent e)
    {
      if (onClipboardResult != null) onClipboardResult(sender, e);
    }

    internal void RaiseOnonClipboardBusy(object sender, _ProxyViewerEvents_onClipboardBusyEvent e)
    {
      if (onClipboardBusy != null) onClipboardBusy(sender, e);
    }

    internal void RaiseOnonFeaturesAllowed(object sender, _ProxyViewerEvents_onFeaturesAllowedEvent e)
    {
      if (onFeaturesAllowed != null) onFeaturesAllowed(sender, e);
    }
  }
}
