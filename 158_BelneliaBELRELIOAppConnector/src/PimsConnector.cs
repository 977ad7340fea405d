/*
 * Specializes the app connector base for PIMS mapping configuration; both constructors forward
 * their arguments unchanged to the base.
 */
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.AppConnector
{
    public class PimsConnector : AppConnectorBase
    {
        public PimsConnector() : base() { }

        public PimsConnector(IComponentServices componentServices, string appDomainType, string appDomainName,
            string configInfo) : base(componentServices, appDomainType, appDomainName, configInfo)
        {
        }

        /// <summary>
        /// Selects PimsMapping as this connector's configuration type.
        /// </summary>
        protected override ConfigurationType ConfigType => ConfigurationType.PimsMapping;

        /// <summary>
        /// Left empty, so clearing the cache runs no extra step for this connector.
        /// </summary>
        protected override void OnCacheCleared()
        {
            // Do nothing.
        }
    }
}
