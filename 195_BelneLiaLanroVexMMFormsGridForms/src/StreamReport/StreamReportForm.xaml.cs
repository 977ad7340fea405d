/*
 * Hosts the stream report control as a tab page. Its view model calls InitializeView, which sets
 * up the control, listens for grid selection changes and answers displayed-stream-id queries
 * through the event aggregator. On a selection change it shows the sum of the selected numeric
 * cells in the tab's status area. Printing, zoom, closing and shell settings go to the control,
 * and a change in whether the outer tab item is accessible invalidates the grid data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.Engineering.GridControls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// StreamReportForm
    /// </summary>
    [ProgId("GridForms.StreamReportForm")]
    public partial class StreamReportForm : MMTabPage
    {
        /// <summary>
        /// Must match the ProgId attribute on the class.
        /// </summary>
        public const string ProgId = "GridForms.StreamReportForm";

        /// <summary>
        /// Makes IsOuterTabItemAccessible default to true for this type and registers the callback
        /// that forwards changes to the instance method below.
        /// </summary>
        static StreamReportForm()
        {
            IsOuterTabItemAccessibleProperty.OverrideMetadata(
                typeof(StreamReportForm),
                new FrameworkPropertyMetadata(true, OnIsOuterTabItemAccessiblePropertyChanged));
        }
        /// <summary>
        /// The binding below reads ReportControl, so it must come after InitializeComponent; the
        /// ribbon and view model type are set first.
        /// </summary>
        public StreamReportForm()
        {
            //load the model ribbon definition
            RequiredContextualTabs.Add("StreamReportContextualRibbon");
            
            ViewModelType = typeof(StreamReportFormViewModel);

            InitializeComponent();

            // Set Binding for subscreen title.
            SetBinding(SubScreenTitleProperty, new Binding
                                                    {
                                                        Source = ReportControl,
                                                        Path = new PropertyPath(StreamReportControl.GroupNameProperty),
                                                        Mode = BindingMode.OneWay
                                                    }
                );
        }

        /// <summary>
        /// Resolves the view model only when none exists yet and a container is available;
        /// otherwise does nothing.
        /// </summary>
        public void EnsureInitialized()
        {
            //initialize or reinitialize the view model if the forms has not initalized it
            if (ViewModel == null && UnityContainer != null)
            {
                ViewModel = UnityContainer.Resolve(ViewModelType) as StreamReportFormViewModel;
            }
        }

        /// <summary>
        /// With a null container the control is still initialized, but no query subscription is
        /// made.
        /// </summary>
        internal void InitializeView(IUnityContainer unityContainer, string mainPath)
        {
            ReportControl.Initialize(unityContainer, mainPath);
            ReportControl.ReportGrid.SelectionChanged += ReportGrid_SelectionChanged;

            if (unityContainer != null)
            {
                unityContainer.Resolve<IEventAggregator>().GetEvent<MaterialFormColumnsQueryEvent>().Subscribe(
                    OnMaterialFormColumnsQueryEvent);
            }
        }

        /// <summary>
        /// Fills in the stream ids the grid shows now; with no control or container the args stay
        /// unchanged.
        /// </summary>
        private void OnMaterialFormColumnsQueryEvent(MaterialFormColumnsQueryEventArgs e)
        {
            if (ReportControl != null && UnityContainer != null)
            {
                e.DisplayedStreamIds = ReportControl.GetDisplayedStreamIds();
            }
        }

        /// <summary>
        /// Publishes the current displayed stream ids, with this form as the source.
        /// </summary>
        internal void OnGridDataSourceUpdated()
        {
            if (ReportControl != null && UnityContainer != null)
            {
                var displayedStreamIds = ReportControl.GetDisplayedStreamIds();
                UnityContainer.Resolve<IEventAggregator>().GetEvent<MaterialFormColumnsChangedEvent>().Publish(
                    new MaterialFormColumnsChangedEventArgs(this, displayedStreamIds));
            }
        }

        private void ReportGrid_SelectionChanged(object sender, RoutedEventArgs e)
        {
            ReportSelectionSum(sender as GridControl);
        }
        
        /// <summary>
        /// Puts the sum of the selected cells in the tab status; fewer than two selected cells
        /// clear it. Double and integer cells add their value, null counting as 0; other cells add
        /// their tag's value at the current unit, or else its original number. Example: 1.5, 2 and
        /// a text cell whose tag holds 0.25 give 3.75.
        /// </summary>
        private void ReportSelectionSum(GridControl gc)
        {
            string lString;
            bool hasStreamNumbericValue = false;  // If there are multipile streams selected, then its sum is calculated.
            List<DataCellInfo> lCollectionList = gc.TotalSelectedCells.ToList();
            if (lCollectionList.Count < 2)
            {
                // Stream summary page does not the sum result of one stream left because of comparison issue,
                // when the current unit is English_AP. e.g 1.0/s show as 1.0 s^-1.
                PostStausMessage(null);
                return;
            }

            double lTotal = 0.0d;
            foreach (var dataCellInfo in lCollectionList)
            {
                var lsrdtIcar = dataCellInfo.Data;
                if (lsrdtIcar != null)
                {
                    if (lsrdtIcar is DataCellDouble)
                    {
                        hasStreamNumbericValue = true;
                        lTotal += ((DataCellDouble)lsrdtIcar).Value.GetValueOrDefault();
                    }
                    else if (lsrdtIcar is DataCellInteger)
                    {
                        hasStreamNumbericValue = true;   // DataCellInteger is subclass of IDataCell and belongs to Grid library
                        lTotal += ((DataCellInteger)lsrdtIcar).Value.GetValueOrDefault();
                    }
                    else
                    {
                        var lsrdtIct = lsrdtIcar.Tag as ICellTag;
                        if (lsrdtIct != null)
                        {
                            if (lsrdtIct.ValueAtCurrentUnit.HasValue)
                            {
                                hasStreamNumbericValue = true;
                                lTotal += lsrdtIct.ValueAtCurrentUnit.Value;
                            }
                            else if (lsrdtIct.OriginalValueAsDouble.HasValue)
                            {
                                hasStreamNumbericValue = true;
                                lTotal += lsrdtIct.OriginalValueAsDouble.Value;
                            }
                        }
                    }
                }
            }

            // When no selected cell carried a number, the status is cleared instead of showing 0.
            if (hasStreamNumbericValue)
            {
                // G6 keeps at most six significant digits, e.g. 1234567.8 is shown as 1.23457E+06.
                lString = string.Format(GridFormsResources.StreamSummaryPage_StatusMessage, lTotal.ToString(@"G6"));
                PostStausMessage(lString);
            }
            else
            {
                PostStausMessage(null);
            }
        }

        private void PostStausMessage(string text)
        {
            PostTabItemContent = text;
        }

        public override string SaveCommonShellSettings()
        {
            return ReportControl.SaveCommonShellSettings();
        }

        public override void RestoreCommonShellSettings(string settings)
        {
            ReportControl.RestoreCommonShellSettings(settings);
        }

        protected override void ApplyZoomFactor(double zoomFactor)
        {
            ReportControl.ReportGrid.ZoomFactor = zoomFactor;
        }

        /// <summary>
        /// Asks the view if it is OK to be closed.
        /// </summary>
        public override bool OnClosing()
        {
            // Only a close by the user asks the control, which can veto through StopClosing; other
            // causes go straight to the base check.
            if (ClosingCause == FormClosingCause.UserClosingView)
            {
                var args = new RequestingClosingEventArgs();
                ReportControl.OnRequestingClosingEvent(args);

                if (args.StopClosing)
                {
                    return false;
                }
            }

            return base.OnClosing();
        }

        public override void OnRequestingClosingEvent(RequestingClosingEventArgs args)
        {
            ReportControl.OnRequestingClosingEvent(args);
        }

        public override void OnClosed()
        {
            // The control is closed before the base page.
            ReportControl.OnClosed();
            base.OnClosed();
        }

        /// <summary>
        /// Notifies that the value of the 'IsOuterTabItemAccessible' property has changed.
        /// </summary>
        /// <param name="oldValue">
        /// Old value of the 'IsOuterTabItemAccessible' property.
        /// </param>
        /// <param name="newValue">
        /// New value of the 'IsOuterTabItemAccessible' property.
        /// </param>
        protected virtual void OnIsOuterTabItemAccessibleChanged(Boolean oldValue, Boolean newValue)
        {
            // The grid data is invalidated whenever the tab item's accessibility changes; the null
            // check covers calls made before the control exists.
            ReportControl?.InvalidateGridData(DispatcherPriority.Normal);
        }

        public override bool CanPrintPreview
        {
            get
            {
                return CanPrint;
            }
        }

        public override bool CanPrint
        {
            get
            {
                // Printing needs a bound data source with at least one row, and print preview
                // follows the same rule.
                return ReportControl != null &&
                       ReportControl.ReportGrid != null &&
                       ReportControl.ReportGrid.DataSource != null &&
                       ReportControl.ReportGrid.DataSource.Rows.Count > 0;
            }
        }

        public override IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize)
        {
            return ReportControl.ReportGrid.GenerateGenericPrintPages(availablePrintSize,
                                                                      0,
                                                                      2,
                                                                      GridFormsResources.StreamReport_Pinting_Title,
                                                                      null);
        }

        #region Overrides of DependencyObject
        /// <summary>
        /// Static callback registered in the static constructor; it casts the sender to this form
        /// and passes on the old and new values.
        /// </summary>
        private static void OnIsOuterTabItemAccessiblePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((StreamReportForm)d).OnIsOuterTabItemAccessibleChanged((Boolean)e.OldValue, (Boolean)e.NewValue);
        }
        #endregion
    }
}
