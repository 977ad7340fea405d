/*
 * Routed event with an empty argument class; subscribers learn only that it was published.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class SelectedEditCategoriesChangedEventArgs
    {
    }

    public class SelectedEditCategoriesChangedEvent : RoutedCompositePresentationEvent<SelectedEditCategoriesChangedEventArgs>
    {
    }
}
