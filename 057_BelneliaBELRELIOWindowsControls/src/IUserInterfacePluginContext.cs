/*
 * Extends IPluginContext with one read-only member that exposes an IPublicDefinition.
 */
namespace Belnelia.BELRELIO.Windows.Controls
{
    using Belnelia.Enterprise;
    using Belnelia.BELRELIO.Services;
    using Infragistics.Win;

    public interface IUserInterfacePluginContext : IPluginContext
    {
        IPublicDefinition Definition { get; }
    }
}
