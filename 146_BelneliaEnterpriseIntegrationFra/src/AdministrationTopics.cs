namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    /// <summary>
    /// Topic format strings keyed by machine name in {0}; the "*" segments are bus wildcards
    /// matching any service name and type. ServiceStatusNotify has a dot after {0}, so its
    /// machine and SERVICE parts form separate dot-separated segments.
    /// </summary>
    public class AdministrationTopics
    {
        /// <summary>
        /// <para>Discover a machine and its configuration.</para>
        /// </summary>
        public static readonly string MachineDiscovery = @"_EIF.DISCOVERY.{0}.ACTION.INFORMATION";
        /// <summary>
        /// <para>Discover a service and its configuration.</para>
        /// </summary>
        public static readonly string ServiceDiscovery = @"_EIF.DISCOVERY.{0}.SERVICE.*.*.ACTION.INFORMATION";

        /// <summary>
        /// <para>Request and return the configuration of the machine.</para>
        /// </summary>
        public static readonly string MachineConfigurationRequest = @"_EIF.DISCOVERY.{0}.ACTION.CONFIGURATION";
        /// <summary>
        /// <para>Request and return the configuration of a service.</para>
        /// </summary>
        public static readonly string ServiceConfigurationRequest = @"_EIF.DISCOVERY.{0}.SERVICE.*.*.ACTION.CONFIGURATION";
        /// <summary>
        /// <para>Request and return the service status of a service.</para>
        /// </summary>
        public static readonly string ServiceStatusRequest = @"_EIF.DISCOVERY.{0}.SERVICE.*.*.ACTION.STATUS";
        /// <summary>
        /// <para>Notify the configuration system that a service has passed an important event. (Be it started, stopped, or otherwise).</para>
        /// </summary>
        public static readonly string ServiceStatusNotify = @"_EIF.DISCOVERY.{0}.SERVICE.{1}.ACTION.NOTIFY";
    }
}
