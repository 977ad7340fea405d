/*
 * Routed event whose argument, which is not an EventArgs subclass, holds the selected IAModelType
 * and is read-only after construction.
 */
using BelneLia.LanroVex.Aosapfs;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class SelecetedModelTypeChangedEventArgs
    {
        public IAModelType SelectedModelType { get; private set; }
              
        /// <summary>
        /// Null is stored without a check.
        /// </summary>
        public SelecetedModelTypeChangedEventArgs(IAModelType selectedModelType)
        {
            SelectedModelType = selectedModelType;
        }
    }

    public class SelecetedModelTypeChangedEvent : RoutedCompositePresentationEvent<SelecetedModelTypeChangedEventArgs>
    {
    }
}
