using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public partial class SafetyScreenCreatedEventArgs
    {
        /// <summary>
        /// The safety screen that was created.
        /// </summary>
        public ScreenContentControl Screen { get; private set; }
    }
}
