using System;
using System.ComponentModel;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="UpdateFormEvent"/>
    /// </summary>
    public class UpdateFormArgs : EventArgs
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets whther updating 
        /// </summary>
        [DefaultValue(true)]
        public bool UpdateViewModel = true;
        /// <summary>
        /// Untyped parameters for the form refresh; null when none are given.
        /// </summary>
        [DefaultValue(null)]
        public object SpecifiedParas;
        #endregion 
    }

    /// <summary>
    /// This event UpdateFormEvent to the consumer that the UFT add a tab (Layout) to display the Form.
    /// </summary>
    public class UpdateFormEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<UpdateFormArgs>
    {
    }
}
