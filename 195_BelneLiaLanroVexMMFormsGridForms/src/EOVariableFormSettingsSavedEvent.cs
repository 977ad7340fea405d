namespace BelneLia.LanroVex.MMForms.GridForms
{
    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// Class contains event arguments for the <see cref="EOVariableFormSettingsSavedEvent"/> event.
    /// </summary>
    public class EOVariableFormSettingsSavedEventArgs
    {
    }

    /// <summary>
    /// An event used to generated when the settings of the <see cref="EOVariableFormDataTable"/> is saved.
    /// </summary>
    public class EOVariableFormSettingsSavedEvent : RoutedCompositePresentationEvent<EOVariableFormSettingsSavedEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EOVariableFormSettingsSavedEvent"/> class.
        /// </summary>
        public EOVariableFormSettingsSavedEvent()
            : base()
        {
            // Fixed routing strategy for this event; it is set once in the constructor and applies
            // to every publish.
            RoutingStrategy = CompositeEventRoutingStrategy.LevelLast;
        }
    }
}
