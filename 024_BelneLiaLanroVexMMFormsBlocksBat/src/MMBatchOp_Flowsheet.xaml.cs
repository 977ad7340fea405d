using System.Runtime.InteropServices;

using Microsoft.Practices.Unity;

using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using SmartIconContainer;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Threading;



namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Main UI for the BatchOp Results
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_Flowsheet")]
    public partial class MMBatchOp_Flowsheet : MMTabPage
    {
         public MMBatchOp_Flowsheet() : base()
         {
             // The view model is created from ViewModelType, so this type must stay in step with
             // the view model that Loaded and ResizeSmartIconContainer cast to.
             InitializeComponent();
             this.ViewModelType = typeof(MMBatchOp_Flowsheet_ViewModel);
         }

         /// <summary>
         /// Handles the loading of the parent control
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void MMTabTemplate_Loaded(object sender, RoutedEventArgs e)
         {
            // Loaded can fire before a view model of this type is attached; the cast then yields
            // null and the icon setup is skipped.
            MMBatchOp_Flowsheet_ViewModel viewModel = this.ViewModel as MMBatchOp_Flowsheet_ViewModel;
            if (viewModel == null)
                return;
            viewModel.InitializeIconDisplay();
         }

        /// <summary>
        /// Used to resize the icon zoom to fit
        /// </summary>
        internal void ResizeSmartIconContainer(){
            MMBatchOp_Flowsheet_ViewModel viewModel = this.ViewModel as MMBatchOp_Flowsheet_ViewModel;
            if (viewModel == null)
                return;
            // Called from the template on every resize of the flowsheet column, so it must be
            // cheap and may run many times.
            viewModel.CenterAndZoomToFit();
        }
    }
    /// <summary>
    /// Class used to hide the save and load streams
    /// </summary>
    class AnimatedStreamInfo{
        /// <summary>
        /// get the name of the stream
        /// </summary>
        internal string StreamName
        {
            get{ return streamName;}
        }
        /// <summary>
        /// Get the name of the connection
        /// </summary>
        internal string ConnectionName{
            get{ return connectionName;}
        }
        /// <summary>
        /// Get the flag indicating that the stream is flowing
        /// </summary>
        internal bool IsFlowing{
            get { return isFlowing;}
        }
        /// <summary>
        /// Update the is flowing status
        /// </summary>
        /// <param name="dataProvider"></param>
        internal void UpdateADSInformation(BatchOpFlowsheetDataProvider dataProvider)
        {
            // A stream with no ADS variables is always shown as not flowing.
            if( ADSVariables == null)
            {
                isFlowing = false;
                return;
            }
            foreach (string adsVariable in ADSVariables)
            {
                // Variables with no value are skipped and leave isFlowing as it was, so if none
                // has a value the previous state is kept.
                double? doubleValue = dataProvider.GetStreamFlow(adsVariable);
                if ( doubleValue.HasValue)
                {
                    // The stream counts as flowing as soon as any variable exceeds the threshold;
                    // e.g. 0.00005 is treated as no flow, 0.0002 as flow.
                    isFlowing = doubleValue > flowThreshold;
                    if ( isFlowing)
                        break;
                }
            }
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="streamName"></param>
        /// <param name="ADSVariables"></param>
        internal AnimatedStreamInfo(string streamName, string[] ADSVariables, string cxsPath)
        {
            // use like this for clarity in the constructor
            this.ADSVariables = ADSVariables;
            // The first argument is stored as the connection name and cxsPath as the stream name,
            // so callers must pass them in that order.
            connectionName = streamName;
            this.streamName = cxsPath;
        }

        private string[] ADSVariables;
        /// <summary>
        /// Name of the stream
        /// </summary>
        private string streamName;
        /// <summary>
        /// The name of the connection
        /// </summary>
        private string connectionName;
        /// <summary>
        /// The flag indicating whether the stream is flowing or not
        /// </summary>
        private bool isFlowing;
        /// <summary>
        /// The threshold below which we consider the stream flow as 0
        /// </summary>
        private static double flowThreshold = 0.0001;
    }
}
