/*
 * Names two choices for a full-screen switch: the entire desktop or the current monitor.
 */
using System.Windows.Forms;

namespace DrareMex
{
  public enum FullScreenSwitch
  {
    EntireDesktop,
    CurrentMonitor
  };
}
