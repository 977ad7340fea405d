using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Events;

using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Plot;
using System.Resources;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Hydraulic -> Carousel -> ColumnPerformancePlotsRibbonData: Common function and properties 
    /// for show more/less, show legend, label, Shade diagram for all Diagrams
    /// </summary>
    public class ColumnPerformancePlotRibbonData
    {
        #region Variables
        /// <summary>
        /// The initial states come from the saved user settings. The setters below change only this
        /// instance and do not write them back.
        /// </summary>
        private bool _isDrawAllCurves = (bool)Properties.Settings.Default.IsDrawAllCurves;
        private bool _ShowLabel = (bool) Properties.Settings.Default.IsLabelCurves;
        private bool _isShadeDiagram = (bool) Properties.Settings.Default.IsShadeDiagram;
        private IColumnPerformancePlot _ColumnPerformancePlot;
        #endregion

        #region Properties
        /// <summary>
        /// State of show more to see other curves with gray color
        /// </summary>
        public bool IsDrawAllCurves
        {
            // Plain accessor; it does not refresh the plot. Use SetAndUpdateDrawAllCurves to
            // redraw.
            get
            {
                return _isDrawAllCurves;
            }
            set
            {
                _isDrawAllCurves = value;
            }
        }
        /// <summary>
        /// State of show label for all the curves
        /// </summary>
        public bool ShowLabel
        {
            get
            {
                return _ShowLabel;
            }
            set
            {
                _ShowLabel = value;
            }
        }
        /// <summary>
        /// State of Shade diagram
        /// </summary>
        public bool IsShadeDiagram
        {
            get
            {
                return _isShadeDiagram;
            }
            // Plain accessor; it does not refresh the plot. Use SetAndUpdateIsShadeDiagram to
            // redraw.
            set 
            {
                _isShadeDiagram = value;
            }
        }
#endregion

        /// <summary>
        /// Constructor which takes the plot to control
        /// </summary>
        /// <param name="columnPlot"></param>
        public ColumnPerformancePlotRibbonData(IColumnPerformancePlot columnPlot)
        {
            // columnPlot is not checked for null; the SetAndUpdate methods dereference it.
            _ColumnPerformancePlot = columnPlot;            
        }


        /// <summary>
        /// Common way to update and refresh all diagrams in Stage->Hydraulics->StabilityDiagram
        /// Refresh drag all curves
        /// </summary>
        /// <param name="isDrawAllCurves"></param>
        public void SetAndUpdateDrawAllCurves(bool isDrawAllCurves)
        {
            // The flag is stored before Refresh so that the redraw reads the new value.
            _isDrawAllCurves = isDrawAllCurves;   
            _ColumnPerformancePlot.Refresh();
        }

        /// <summary>
        /// Common way to update and refresh all diagrams in Stage->Hydraulics-Diagrams
        /// Refresh Show label for all curves
        /// </summary>
        /// <param name="bLabelAllCurve"></param>
        public void SetAndUpdateLabelAllCurves(bool bLabelAllCurve)
        {
            _ShowLabel = bLabelAllCurve;
            _ColumnPerformancePlot.Refresh();
        }
        /// <summary>
        /// Common way to update and refresh all diagrams in Stage->Hydraulics-Diagrams
        /// Refresh Shade the area for diagrams
        /// </summary>
        /// <param name="isShadeDiagram"></param>
        public void SetAndUpdateIsShadeDiagram(bool isShadeDiagram)
        {
            _isShadeDiagram = isShadeDiagram;
            _ColumnPerformancePlot.Refresh();
        }
    }
}
