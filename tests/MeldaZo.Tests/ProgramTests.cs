/*
 * Checks GetProxyErrorInfo on a Win32-facility code (system text on one line) and on another code
 * (hex text), and the SSE2 check; the assembly attribute makes all test classes run one at a time.
 */
using System.ComponentModel;
using MeldaZo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProgramTests
{
  [Fact]
  public void GetProxyErrorInfoGivesTheSystemTextForWin32CodesAndHexForOthers()
  {
    string text = Program.GetProxyErrorInfo(unchecked((int)0x80070005));
    Assert.Equal(new Win32Exception(5).Message.Replace("\r\n", " "), text);
    Assert.DoesNotContain("\n", text);
    Assert.Equal("Unknown error: 0x80004005", Program.GetProxyErrorInfo(unchecked((int)0x80004005)));
  }

  [Fact]
  public void ProcessorCheckPassesOnThisMachine()
  {
    Assert.True(DrareMex.ClickOnceUtils.ProcessorSupportsSSE2());
  }
}
