using BelneLia.Adb.Interfaces;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public partial class EnterSafetyEnvironmentEventArgs
    {
        /// <summary>
        /// The case data of the safety environment entered; null when there is none.
        /// </summary>
        public IAdbTop AdbTop { get; private set; }
    }
}
