using System;
using Microsoft.Practices.Composite.Presentation.Events;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// CompositePresentationEvent : used to open combo drop down immediate when F4 key pressed
    /// </summary>
    public class ComboF4KeyDownEvent : CompositePresentationEvent <EventArgs>
    {
    }
}
