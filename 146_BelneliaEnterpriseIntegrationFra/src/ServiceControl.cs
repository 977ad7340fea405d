/*
 * Hands out a new ServiceEditor, as IServiceControl, for each identifier given.
 */
namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    public static class ServiceControl
    {
        public static IServiceControl GetInstance(string serviceId)
        {
            return new ServiceEditor(serviceId);
        }
    }
}
