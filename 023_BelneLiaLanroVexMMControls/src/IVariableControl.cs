using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// EO Property Engines ViewModels can implement this interface to provide information about
    /// EO variable monikers exposed by the Control in order to provide various shell features
    /// such as Design Spec.
    /// </summary>
    public interface IVariableControl
    {
        /// <summary>
        /// Returns true if the control exposes at least one EO variable moniker
        /// </summary>
        bool HasVariables { get; }

        /// <summary>
        /// Returns a collection of strings with variable monikers
        /// </summary>
        IEnumerable<string> GetVariableMonikers();
    }
}
