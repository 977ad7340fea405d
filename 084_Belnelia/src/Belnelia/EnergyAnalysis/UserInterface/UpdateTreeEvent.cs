using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="UpdateTreeEvent"/>
    /// </summary>
    public class UpdateTreeEventArgs : EventArgs
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the Catogery of FileOpened or Saved Case.
        /// </summary>
        FormCategory _category = FormCategory.UnKnow;
        /// <summary>
        /// Starts as FormCategory.UnKnow, so a handler can tell when the publisher never set it.
        /// </summary>
        public FormCategory Category
        {
            get { return _category; }
            set { _category = value; }
        }
        /// <summary>
        /// Gets or sets the operation.
        /// </summary>
        OperationEnum _action = OperationEnum.UnKnow;
        /// <summary>
        /// Starts as OperationEnum.UnKnow until the publisher sets the tree operation.
        /// </summary>
        public OperationEnum Action
        {
            get { return _action; }
            set { _action = value; }
        }

        /// <summary>
        /// Untyped payload; each handler must cast it to whatever its publisher sends.
        /// </summary>
        public object State { get; set; }
        
        #endregion
    }

    /// <summary>
    /// This event provides notification to the consumer that the Cases occur on the tree.
    /// </summary>
    public class UpdateTreeEvent : RoutedCompositePresentationEvent<UpdateTreeEventArgs>
    {
    }
}
