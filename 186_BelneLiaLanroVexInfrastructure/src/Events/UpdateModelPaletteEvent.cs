using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Publishes a bare EventArgs; subscribers rebuild the palette from their own state.
    /// </summary>
    public class UpdateModelPaletteEvent : RoutedCompositePresentationEvent<EventArgs>
    {
    }
}
