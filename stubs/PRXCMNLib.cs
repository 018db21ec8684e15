// Stand-in for the components' common library PRXCMNLib (a COM type library, not on this machine).
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PRXCMNLib
{
  /// <summary>
  /// The customization interface that the components' customization classes implement.
  /// </summary>
  public interface IProxyCustomization
  {
  }

  /// <summary>
  /// The components' error-text object. It knows the texts of the Win32 facility only.
  /// </summary>
  public class ProxyErrorInfoClass
  {
    private const uint FacilityWin32 = 0x80070000;

    /// <summary>
    /// The system's text for a Win32-facility HRESULT; any other code throws a COMException.
    /// </summary>
    public string MessageForID(uint id)
    {
      if ((id & 0xFFFF0000) != FacilityWin32)
        throw new COMException("No message for this ID", (int)id);
      return new Win32Exception((int)(id & 0xFFFF)).Message;
    }
  }
}
