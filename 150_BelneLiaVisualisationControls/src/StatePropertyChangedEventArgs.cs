using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Provides data for a property change event which is based on a state rather than an object.
    /// </summary>
    public class StatePropertyChangedEventArgs : PropertyChangedEventArgs
    {
        /// <summary>
        /// Gets the name of state which has changed.
        /// </summary>
        public string StateName { get; private set; }

        /// <summary>
        /// Constructs a StatePropertyChangedEventArgs.
        /// </summary>
        /// <param name="stateName"></param>
        /// <param name="propertyName"></param>
        public StatePropertyChangedEventArgs(string stateName, string propertyName)
            : base(propertyName)
        {
            // StateCollection compares this name with its active states and forwards the property
            // name only when it matches.
            this.StateName = stateName;
        }
    }
}
