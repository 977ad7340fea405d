/*
 * Routed event whose payload class holds no data and does not derive from EventArgs.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ModelLibrarySaveEventArgs
    {
        public ModelLibrarySaveEventArgs()
        {
        }
    }

    public class ModelLibrarySaveEvent : RoutedCompositePresentationEvent<ModelLibrarySaveEventArgs>
    {
    }
}
