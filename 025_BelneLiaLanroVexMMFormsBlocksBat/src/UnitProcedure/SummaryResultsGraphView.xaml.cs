/*
 * A WPF user control that shows procedures and their steps as rows of the Gantt view `gv`. The
 * constructor binds its time span, viewport, column width, current time and time unit properties
 * one way into `gv`, and ZoomScale scales `gv` through a layout transform. InitializeProcedures
 * adopts a collection and listens to it and to each procedure's StepsChanged; every such change
 * calls InvalidateRows. InvalidateRows queues one RebuildRows on the dispatcher, which clears `gv`
 * and adds one item per procedure with one child item per step. A nested multi-value converter
 * turns each step's start, end and the current time into the range of its bar.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Data;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Summary Results GraphView inherited from UserControl
    /// </summary>
    public partial class SummaryResultsGraphView : UserControl
    {
        /// <summary>
        /// Non-null while a RebuildRows call is queued and has not finished. Further invalidations
        /// in that time are folded into the queued rebuild, which reads the state current when it
        /// runs.
        /// </summary>
        private System.Windows.Threading.DispatcherOperation _rebuildRowsOperation;

        #region Dependency Property
        /// <summary>
        /// Identifies the TotalTimeSpan dependency property.
        /// </summary>
        public static readonly DependencyProperty TotalTimeSpanProperty =
            DependencyProperty.Register("TotalTimeSpan", typeof(TimeSpan), typeof(SummaryResultsGraphView));

        /// <summary>
        /// Gets the TotalTimeSpan property;
        /// </summary>
        public TimeSpan TotalTimeSpan
        {
            // Registered without metadata, so until it is set this reads TimeSpan.Zero, the
            // default of the value type.
            get { return (TimeSpan)GetValue(TotalTimeSpanProperty); }
            set { SetValue(TotalTimeSpanProperty, value); }
        }

        /// <summary>
        /// Identifies the ViewportRange dependency property.
        /// </summary>
        public static readonly DependencyProperty ViewportRangeProperty =
            DependencyProperty.Register("ViewportRange", typeof(TimeRange), typeof(SummaryResultsGraphView));

        /// <summary>
        /// Gets the ViewportRange property;
        /// </summary>
        public TimeRange ViewportRange
        {
            get { return (TimeRange)GetValue(ViewportRangeProperty); }
            set { SetValue(ViewportRangeProperty, value); }
        }

        /// <summary>
        /// Identifies the CalendarColumnWidth dependency property.
        /// </summary>
        public static readonly DependencyProperty CalendarColumnWidthProperty =
            DependencyProperty.Register("CalendarColumnWidth", typeof(TimeSpan), typeof(SummaryResultsGraphView));

        /// <summary>
        /// Gets the CalendarColumnWidth property;
        /// </summary>
        public TimeSpan CalendarColumnWidth
        {
            get { return (TimeSpan)GetValue(CalendarColumnWidthProperty); }
            set { SetValue(CalendarColumnWidthProperty, value); }
        }

        /// <summary>
        /// Identifies the CurrentTime dependency property.
        /// </summary>
        public static readonly DependencyProperty CurrentTimeProperty =
            DependencyProperty.Register("CurrentTime", typeof(TimeSpan?), typeof(SummaryResultsGraphView));

        /// <summary>
        /// Gets the CurrentTime property;
        /// </summary>
        public TimeSpan? CurrentTime
        {
            // Defaults to null. Besides feeding `gv`, it is the third input of every step's range
            // binding, so a step with a start but no end gets a bar that reaches up to this time.
            get { return (TimeSpan?)GetValue(CurrentTimeProperty); }
            set { SetValue(CurrentTimeProperty, value); }
        }

        /// <summary>
        /// Identifies the TimeUnit dependency property.
        /// </summary>
        public static readonly DependencyProperty TimeUnitProperty = DependencyProperty.Register(
            "TimeUnit", typeof(TimeUnitInfo), typeof(SummaryResultsGraphView));
        /// <summary>
        /// Gets the TimeUnit property;
        /// </summary>
        public TimeUnitInfo TimeUnit
        {
            get { return (TimeUnitInfo)GetValue(TimeUnitProperty); }
            set { SetValue(TimeUnitProperty, value); }
        }


        /// <summary>
        /// Identifies the ZoomScaleProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomScaleProperty =
            DependencyProperty.Register("ZoomScale", typeof(double), typeof(SummaryResultsGraphView),
            new FrameworkPropertyMetadata(1.0, OnZoomScalePropertyChanged));

        /// <summary>
        /// Get/Sets Zoom Scale
        /// </summary>
        public double ZoomScale
        {
            // The metadata gives a default of 1.0, which needs no transform. Every change goes
            // through OnZoomScalePropertyChanged to OnZomScaleChanged.
            get { return (double)GetValue(ZoomScaleProperty); }
            set { SetValue(ZoomScaleProperty, value); }
        }
        #endregion

        #region Procedures
        /// <summary>
        /// Gets Procedures for this view
        /// </summary>
        public ObservableCollection<ProcedureData> Procedures { get; private set; }
        #endregion

        /// <summary>
        /// Zoom scale has changed
        /// </summary>
        /// <param name="oldValue">OldValue</param>
        /// <param name="newValue">NewValue</param>
        protected virtual void OnZomScaleChanged(double oldValue, double newValue)
        {
            // A scale of zero or below, or exactly 1, falls back to the identity transform. For
            // example, 0 or -2 show `gv` unscaled instead of collapsing or mirroring it.
            if (newValue <= 0d || newValue == 1d)
            {
                this.gv.LayoutTransform = Transform.Identity;
                return;
            }
            // The same factor is used on both axes, so 1.5 enlarges `gv` by half in width and
            // height. As a LayoutTransform it changes the size that the surrounding layout
            // measures.
            this.gv.LayoutTransform = new ScaleTransform(newValue, newValue);
        }

        #region overrides
        /// <inheritdoc/>
        public SummaryResultsGraphView()
        {
            // InitializeComponent must come first, because it creates `gv`, and DoInitialize binds
            // properties on it.
            this.InitializeComponent();
            DoInitialize();
        }
        #endregion
        /// <summary>
        /// Initializer
        /// </summary>
        private void DoInitialize()
        {
            
            // Each binding takes this control as Source and the dependency property's name as
            // path. In OneWay mode, values flow only from this control into `gv`; changes made
            // inside `gv` never come back.
            this.gv.SetBinding(GanttView.TotalTimeSpanProperty,
                new Binding(TotalTimeSpanProperty.Name)
                {
                    Source = this,
                    Mode = BindingMode.OneWay,
                });
            gv.SetBinding(GanttView.DisplayedTimeRangeProperty,
                new Binding(ViewportRangeProperty.Name)
                {
                    Source = this,
                    Mode = BindingMode.OneWay,
                });
            gv.SetBinding(GanttView.CalendarUnitLengthProperty,
                new Binding(CalendarColumnWidthProperty.Name)
                {
                    Source = this,
                    Mode = BindingMode.OneWay,
                });
            gv.SetBinding(GanttView.CurrentTimeProperty,
                new Binding(CurrentTimeProperty.Name)
                {
                    Source = this,
                    Mode = BindingMode.OneWay,
                });
            gv.SetBinding(GanttView.TimeUnitProperty,
                new Binding(TimeUnitProperty.Name)
                {
                    Source = this,
                    Mode = BindingMode.OneWay,
                });
            // Starting with an empty collection keeps Procedures non-null. RebuildRows can then
            // enumerate it before any caller supplies procedures.
            InitializeProcedures(new ObservableCollection<ProcedureData>());
        }

        /// <summary>
        ///  Sets the procedures shown in the view
        /// </summary>
        /// <param name="procedures">procedures</param>
        public void InitializeProcedures(ObservableCollection<ProcedureData> procedures)
        {
            // Null is rejected so that Procedures stays non-null for RebuildRows and later swaps.
            if (procedures == null) { throw new ArgumentNullException(nameof(procedures)); }
            // Detaches from the previous collection and its items, so edits to a replaced
            // collection no longer queue rebuilds of this view.
            if (this.Procedures != null)
            {
                this.Procedures.CollectionChanged -= this.Procedures_CollectionChanged;
                foreach (ProcedureData old in this.Procedures)
                {
                    old.StepsChanged -= this.ProcedureData_StepsChanged;
                }
            }
            // The caller's collection object itself is kept, so later adds and removes on it are
            // observed through CollectionChanged.
            this.Procedures = procedures;
            this.Procedures.CollectionChanged += this.Procedures_CollectionChanged;
            foreach (ProcedureData procedure in this.Procedures)
            {
                procedure.StepsChanged += this.ProcedureData_StepsChanged;
            }
            // Only queues a rebuild, so `gv` shows the new procedures after the dispatcher runs
            // the queued work.
            this.InvalidateRows();
        }


        #region Procedures_CollectionChanged
        /// <summary>
        /// procedures event hadler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Procedures_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Unhooks items reported as removed and hooks items reported as added. The casts
            // assume every item is a ProcedureData; any other item type throws
            // InvalidCastException.
            if (e.OldItems != null)
            {
                foreach (object old in e.OldItems)
                {
                    ((ProcedureData)old).StepsChanged -= this.ProcedureData_StepsChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (object @new in e.NewItems)
                {
                    ((ProcedureData)@new).StepsChanged += this.ProcedureData_StepsChanged;
                }
            }
            // Every kind of change, whether add, remove, move or replace, rebuilds all rows.
            this.InvalidateRows();
        }
        #endregion

        #region ProcedureData_StepsChanged
        /// <summary>
        /// step changed event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void ProcedureData_StepsChanged(object sender, EventArgs e)
        {
            // A step change in any one procedure rebuilds the rows of all procedures.
            this.InvalidateRows();
        }
        #endregion
        #region InvalidateRows
        /// <summary>
        /// Invalidate rows
        /// Asynchronous refresh timeline
        /// </summary>
        private void InvalidateRows()
        {
            // Adding ten procedures in one dispatcher turn raises ten CollectionChanged events.
            // Only the first queues a rebuild; the other nine find the operation pending and
            // return, and the single rebuild sees all ten procedures.
            if (this._rebuildRowsOperation == null)
            {
                this._rebuildRowsOperation = this.Dispatcher.BeginInvoke((Action) (() =>
                {
                    try
                    {
                        this.RebuildRows();
                    }
                    finally
                    {
                        // The field is cleared in finally, so a RebuildRows that throws does not
                        // leave it set and block every later rebuild.
                        this._rebuildRowsOperation = null;
                    }
                }));
            }
        }
        #endregion
        #region RebuildRows
        /// <summary>
        /// Rebuild rows
        /// </summary>
        private void RebuildRows()
        {
            // All rows are recreated from scratch rather than updated. The old items, with their
            // bindings, are dropped.
            this.gv.Items.Clear();
            foreach (var procedure in this.Procedures)
            {
                // Header, tooltip and duration are bound one way to the procedure's dependency
                // properties. Edits to those values update the row without a rebuild; only changes
                // to membership or steps need one.
                GanttViewItem procedureItem = new GanttViewItem();
                BindingOperations.SetBinding(procedureItem, GanttViewItem.HeaderProperty,
                    new Binding(ProcedureData.NameProperty.Name) { Source = procedure, Mode = BindingMode.OneWay });
                BindingOperations.SetBinding(procedureItem, GanttViewItem.TooltipProperty,
                    new Binding(ProcedureData.DescriptionProperty.Name) { Source = procedure, Mode = BindingMode.OneWay });
                BindingOperations.SetBinding(procedureItem, GanttViewItem.DurationProperty,
                    new Binding(ProcedureData.DurationProperty.Name) { Source = procedure, Mode = BindingMode.OneWay });

                foreach (var step in procedure.Steps)
                {
                    GanttViewItem stepItem = new GanttViewItem();
                    BindingOperations.SetBinding(stepItem, GanttViewItem.HeaderProperty,
                        new Binding(OperationStepData.NameProperty.Name) { Source = step, Mode = BindingMode.OneWay });
                    BindingOperations.SetBinding(stepItem, GanttViewItem.TooltipProperty,
                        new Binding(OperationStepData.DescriptionProperty.Name) { Source = step, Mode = BindingMode.OneWay });
                    BindingOperations.SetBinding(stepItem, GanttViewItem.DurationProperty,
                        new Binding(OperationStepData.DurationProperty.Name) { Source = step, Mode = BindingMode.OneWay });
                    // The converter receives start time, end time and this control's CurrentTime,
                    // in that order. Because CurrentTime is one of the inputs, the bar of a step
                    // that has no end grows each time CurrentTime changes.
                    BindingOperations.SetBinding(stepItem, GanttViewItem.ActiveTimeRangeProperty,
                        new MultiBinding()
                        {
                            Bindings =
                            {
                                new Binding(OperationStepData.StartTimeProperty.Name) {Source = step},
                                new Binding(OperationStepData.EndTimeProperty.Name) {Source = step},
                                new Binding(CurrentTimeProperty.Name) {Source = this},
                            },
                            Converter = new GanttViewItemTimeRangeConverter()
                        });  
                    procedureItem.Children.Add(stepItem);
                }
                // The procedure row is added only after all its step children are attached.
                this.gv.Items.Add(procedureItem);
            }
        }
        #endregion
        #region OnZoomScalePropertyChanged
        /// <summary>
        /// OnZOom scale property changed.
        /// </summary>
        /// <param name="d">d</param>
        /// <param name="e">e</param>
        private static void OnZoomScalePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as SummaryResultsGraphView).OnZomScaleChanged((double)e.OldValue, (double)e.NewValue);
        }
        #endregion

        #region GanttViewItemTimeRangeConverter
        /// <summary>
        /// Builds a step's bar range from three values. With a start and an end, the range is the
        /// start plus the difference end minus start. With a start but no end, the current time is
        /// used in place of the end; for example, start 00:10 and current time 00:25 give a start
        /// of 00:10 and a length of 00:15.
        /// </summary>
        private class GanttViewItemTimeRangeConverter : IMultiValueConverter
        {
            #region Convert
            /// <summary>
            /// Convert Item to TimeRange
            /// </summary>
            /// <param name="values">values</param>
            /// <param name="targetType">target type</param>
            /// <param name="parameter">parameter</param>
            /// <param name="culture">culture</param>
            /// <returns>The value converted</returns>
            public object Convert(object[] values, Type targetType, object parameter,
                System.Globalization.CultureInfo culture)
            {
                // There must be exactly three values. The `as TimeSpan?` casts turn an unresolved
                // binding, or a value of another type, into null, which then yields no range.
                if (values != null && values.Length == 3)
                {
                    TimeSpan? start = values[0] as TimeSpan?;
                    TimeSpan? end = values[1] as TimeSpan?;
                    TimeSpan? currentTime = values[2] as TimeSpan?;
                    if (start.HasValue)
                    {
                        if (end.HasValue)
                        {
                            return new TimeRange(start.Value, end.Value - start.Value);
                        }

                        if (currentTime.HasValue)
                        {
                            return new TimeRange(start.Value, currentTime.Value - start.Value);
                        }
                    }
                }

                return null; // no bar 
            }
            #endregion
            #region ConvertBack
            /// <summary>
            /// Converts back
            /// </summary>
            /// <param name="value">value</param>
            /// <param name="targetTypes">targetTypes</param>
            /// <param name="parameter">parameter</param>
            /// <param name="culture">culture</param>
            /// <returns>array of object</returns>
            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                // Only the source-to-target direction is supported, so this converter cannot push
                // a range back into a step.
                throw new NotSupportedException();
            }
            #endregion
        }
        #endregion
    }
}
