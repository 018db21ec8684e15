using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DrareMex
{
  public static class ClickOnceUtils
  {
    private const uint PF_XMMI64_INSTRUCTIONS_AVAILABLE = 10;

    [DllImport("kernel32.dll")]
    private static extern bool IsProcessorFeaturePresent(uint processorFeature);

    /// <summary>
    /// On Windows kernel32 answers; elsewhere the processor's flags in /proc/cpuinfo do, where x86
    /// reports "sse2" and Arm "asimd", the 128-bit SIMD set that stands for SSE2 there.
    /// </summary>
    public static bool ProcessorSupportsSSE2()
    {
      if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        return IsProcessorFeaturePresent(PF_XMMI64_INSTRUCTIONS_AVAILABLE);

      foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
      {
        string[] parts = line.Split(':');
        string key = parts[0].Trim();
        if (parts.Length < 2 || (key != "flags" && key != "Features")) continue;
        string[] flags = parts[1].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        if (Array.IndexOf(flags, "sse2") >= 0 || Array.IndexOf(flags, "asimd") >= 0) return true;
      }
      return false;
    }
  }
}
