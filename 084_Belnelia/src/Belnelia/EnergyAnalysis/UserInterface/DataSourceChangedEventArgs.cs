using System;
using System.Linq;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="DataSourceChangedEvent"/>
    /// </summary>
    public class DataSourceChangedEventArgs : EventArgs
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the source 
        /// <remarks> e.g. System: Default or Earn from Process Economation </remarks>
        /// </summary>
        public DataSourceTypeEnum SourceType { get; set; }
        /// <summary>
        /// Untyped payload passed along with the source change; handlers cast it themselves.
        /// </summary>
        public object State;

        /// <summary>
        /// Defaults to true, so consumers update unless the publisher explicitly turns it off.
        /// </summary>
        bool _isSolutionFounded = true;
        /// <summary>
        /// Gets or sets whether the consumer can update.
        /// </summary>
        public bool CanUpdate
        {
            get { return _isSolutionFounded; }
            set { _isSolutionFounded = value; }
        }
        #endregion
    }

    /// <summary>
    /// This event provides notification to the consumer that the source of review&amp;report data changesd
    /// </summary>
    public class DataSourceChangedEvent : RoutedCompositePresentationEvent<DataSourceChangedEventArgs>
    {
    }
}
