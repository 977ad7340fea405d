/*
 * Converts a real variable to its display value by lazily resolving the simulator data provider
 * and host application type from the Unity container on first use, then caching both for later
 * calls.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    using CADataType;
    using Contracts;
    using Microsoft.Practices.Unity;

    internal class PlotsHelper
    {
        private readonly IUnityContainer _container;
        private ISimulatorCADataProvider _simulatorCADataProvider;
        /// <summary>
        /// None means "not yet read"; if the host itself reports None, the lookup repeats on every
        /// call.
        /// </summary>
        private ApplicationType _applicationType;

        public PlotsHelper(IUnityContainer container)
        {
            _container = container;
        }

        public double GetDisplayValueForRealVariable(CARealVariable sourceVariable)
        {
            if (_simulatorCADataProvider == null)
            {
                _simulatorCADataProvider = _container.Resolve<ISimulatorCADataProvider>();
            }

            if (_applicationType == ApplicationType.None)
            {
                var hostApplicationInfo = _container.Resolve<IHostApplicationInfo>();
                _applicationType = hostApplicationInfo.HostApplicationType;
            }

            return sourceVariable.GetDisplayValue(_simulatorCADataProvider, _applicationType);
        }

    }
}
