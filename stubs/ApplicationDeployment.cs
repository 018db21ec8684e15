// Stand-in for the ClickOnce deployment API of System.Deployment, which Mono does not hold.
// The program counts as network-deployed when MELDAZO_DEPLOYED_FROM names the location it was
// deployed from.
using System;

namespace System.Deployment.Application
{
  public sealed class ApplicationDeployment
  {
    public static bool IsNetworkDeployed
    {
      get { return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MELDAZO_DEPLOYED_FROM")); }
    }
  }
}
