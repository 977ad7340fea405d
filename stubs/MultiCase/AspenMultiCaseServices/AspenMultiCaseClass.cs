// Stand-in for the AspenMultiCaseServices licence server (COM type library). No licence server is here: every checkout is refused.
using System.Collections.Generic;

namespace AspenMultiCaseServices
{
    public class AspenMultiCaseClass
    {
        public AspenMultiCaseClass()
        {
        }

        public AspenMultiCaseClass(bool initialize)
        {
        }

        public bool CheckoutBaseLicense(bool wait)
        {
            return false;
        }

        public bool CheckoutSimCaseLicense(string key, int count, out Dictionary<string, string> details)
        {
            details = new Dictionary<string, string>();
            return false;
        }

        public void CheckinSimCaseLicense(string key)
        {
        }

        public bool SendHeartbeat()
        {
            return false;
        }

        public void LockServices()
        {
        }

        public void UnlockServices()
        {
        }

        public void Shutdown()
        {
        }
    }
}
