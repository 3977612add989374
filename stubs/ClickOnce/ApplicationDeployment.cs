// Stand-in for ClickOnce's ApplicationDeployment: this program is never network deployed.
namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }
    }
}
