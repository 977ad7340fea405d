/*
 * Styles an Infragistics grid whose records line up by index with the entries of a ModelOptionsSet
 * in RecordsSet. Each record's first cell shows a disabled text editor. The second cell becomes a
 * combo over the entry's MethodsOpts when it has any, with its selected index bound two-way to
 * MethodSelIndx and its text color driven by MethodStatus; otherwise it is also a disabled text
 * editor. Styling runs as each record initializes, on Loaded, when NeedRefresh becomes true, and
 * on the layout pass after that. Activating a cell outside field 0 sets the matching entry's
 * IsValueChanged, and deactivating it clears the flag.
 */
using System.Windows;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using BelneLia.EDR.Modules.PropertiesViews.ControlViewModels;
using System;
using Infragistics.Windows.DataPresenter.Events;


namespace BelneLia.EDR.Modules.PropertiesViews.ControlViews
{
    class ModelOptionsSpread : XamDataGrid
    {
        /// <summary>
        /// Setting this to true styles the cells at once through RefreshGrid and again on the next
        /// LayoutUpdated, which writes false back to the bound source.
        /// </summary>
        public static readonly DependencyProperty NeedRefreshProperty = DependencyProperty.Register("NeedRefresh", typeof(bool), typeof(ModelOptionsSpread), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(RefreshGrid)));

        /// <summary>
        /// Entries are read by record Index; there is no change callback, so replacing the set does
        /// not restyle the grid by itself.
        /// </summary>
        public static readonly DependencyProperty RecordsSetProperty = DependencyProperty.Register("RecordsSet", typeof(ModelOptionsSet), typeof(ModelOptionsSpread), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public ModelOptionsSpread()
        {
            GroupByAreaLocation = GroupByAreaLocation.None;
            FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
            FieldSettings.LabelClickAction = LabelClickAction.Nothing;
            this.Loaded += ModelOptionsSpread_Loaded;
            LayoutUpdated += ModelOptionsSpread_LayoutUpdated;
        }
        public bool NeedRefresh
        {
            get { return (bool)GetValue(NeedRefreshProperty); }
            set { SetValue(NeedRefreshProperty, value); }
        }
        public ModelOptionsSet RecordsSet
        {
            get { return GetValue(RecordsSetProperty) as ModelOptionsSet; }
            set { SetValue(RecordsSetProperty, value); }
        }

        private static void RefreshGrid(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var ctrl = sender as ModelOptionsSpread;
            // The false written back by the layout handler also reaches this callback and does
            // nothing.
            if (Convert.ToBoolean(args.NewValue))
            {
                ctrl.RefreshGridCells();
            }
        }

        private void ModelOptionsSpread_LayoutUpdated(object sender, EventArgs e)
        {
            if (NeedRefresh)
            {
                RefreshGridCells();
                NeedRefresh = false;
            }
        }

        public void RefreshGridCells()
        {
            // Styling only runs when the record count equals the entry count; for example, 5
            // records and 4 entries leave the grid unstyled.
            if (RecordsSet != null && Records.Count == RecordsSet.Count)
            {
                int index = 0;
                // The entries only drive the count here; each pass styles Records[index], kept in
                // step by the counter.
                foreach (var rd in RecordsSet)
                {
                    var dataRecord = Records[index] as DataRecord;
                    // An exception while styling one record is swallowed, so the remaining records
                    // are still styled.
                    try
                    {
                        SetRecordStyle(dataRecord);
                    }
                    catch
                    {
                    }
                    index++;
                }

            }
        }

        /// <summary>
        /// A new CellValuePresenter style is assigned each time a field layout initializes and
        /// applies to every cell: a thin black border on all four sides.
        /// </summary>
        protected override void OnFieldLayoutInitializing(Infragistics.Windows.DataPresenter.Events.FieldLayoutInitializingEventArgs args)
        {
            base.OnFieldLayoutInitializing(args);

            // define field setting
            this.FieldSettings.CellValuePresenterStyle = new Style(typeof(CellValuePresenter));
            this.FieldSettings.CellValuePresenterStyle.Setters.Add(new Setter(CellValuePresenter.BorderBrushProperty,
            System.Windows.Media.Brushes.Black));
            this.FieldSettings.CellValuePresenterStyle.Setters.Add(new Setter(CellValuePresenter.BorderThicknessProperty, new Thickness(0.25, 0.25, 0.25, 0.25)));
        }

        protected override void OnCellActivated(CellActivatedEventArgs args)
        {
            base.OnCellActivated(args);
            // Cells in field 0 never change the IsValueChanged flag.
            if (args.Cell.Field.Index == 0)
                return;
            int recordIndex = args.Cell.Record.Index;
            // The record's Index is used directly as the RecordsSet position, which assumes both
            // have the same order and that RecordsSet is set.
            RecordsSet[recordIndex].IsValueChanged = true;
        }

        protected override void OnCellDeactivating(CellDeactivatingEventArgs args)
        {

            base.OnCellDeactivating(args);
            if (args.Cell.Field.Index == 0)
                return;
            int recordIndex = args.Cell.Record.Index;
            RecordsSet[recordIndex].IsValueChanged = false;

        }
        protected override void OnInitializeRecord(InitializeRecordEventArgs args)
        {
            base.OnInitializeRecord(args);
            // Records can initialize before RecordsSet is set; SetRecordStyle then returns early
            // and a later RefreshGridCells pass styles them.
            SetRecordStyle(args.Record as DataRecord);
        }

        private void SetRecordStyle(DataRecord record)
        {
            if (RecordsSet == null)
                return;
            int recordIndex = record.Index;
            ModelOptionRecord record_Content = RecordsSet[recordIndex];
            // A new read-only style is built for each record; IsEnabled false makes the editor
            // non-interactive.
            Style readRecordStyle = new Style(typeof(XamTextEditor));
            readRecordStyle.Setters.Add(new Setter(XamTextEditor.BorderBrushProperty, Brushes.Transparent));
            readRecordStyle.Setters.Add(new Setter(XamTextEditor.ForegroundProperty, Brushes.Black));
            readRecordStyle.Setters.Add(new Setter(XamTextEditor.BackgroundProperty, Brushes.Transparent));
            readRecordStyle.Setters.Add(new Setter(XamTextEditor.IsEnabledProperty, false));

            //------------Set editable record
            if (record_Content.MethodsOpts.Count > 0)
            {
                // The editable combo always goes in the second cell, so each record must have at
                // least two cells.
                var cell = record.Cells[1];

                Style methodCbStyle = new Style(typeof(XamComboEditor));
                methodCbStyle.Setters.Add(new Setter(XamComboEditor.BorderBrushProperty, Brushes.Transparent));
                methodCbStyle.Setters.Add(new Setter(XamComboEditor.ItemsSourceProperty, record_Content.MethodsOpts));

                // Two-way, so choosing a method writes the index straight into the entry's
                // MethodSelIndx.
                System.Windows.Data.Binding selectBinding = new System.Windows.Data.Binding("MethodSelIndx");
                selectBinding.Source = record_Content;
                selectBinding.Mode = System.Windows.Data.BindingMode.TwoWay;
                methodCbStyle.Setters.Add(new Setter(XamComboEditor.SelectedIndexProperty, selectBinding));
                methodCbStyle.Setters.Add(new Setter(XamComboEditor.BackgroundProperty, Brushes.Transparent));
                methodCbStyle.Setters.Add(new Setter(XamComboEditor.DropDownButtonDisplayModeProperty, DropDownButtonDisplayMode.Always));


                // One binding is shared by the three triggers below; each compares MethodStatus
                // with a different status value.
                System.Windows.Data.Binding textBoxBinding = new System.Windows.Data.Binding("MethodStatus");
                textBoxBinding.Source = record_Content;
                textBoxBinding.Mode = System.Windows.Data.BindingMode.TwoWay;
                textBoxBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged;

                DataTrigger dataTriggerSpecific = new DataTrigger();
                dataTriggerSpecific.Binding = textBoxBinding;
                // Specified shows blue, Original red and Calculated black; any other status keeps
                // the default foreground.
                dataTriggerSpecific.Value = PropertyModelStatus.Specified;
                dataTriggerSpecific.Setters.Add(new Setter(XamComboEditor.ForegroundProperty, Brushes.Blue));

                DataTrigger dataTriggerOrig = new DataTrigger();
                dataTriggerOrig.Binding = textBoxBinding;
                dataTriggerOrig.Value = PropertyModelStatus.Original;
                dataTriggerOrig.Setters.Add(new Setter(XamComboEditor.ForegroundProperty, Brushes.Red));


                DataTrigger dataTriggerCalc = new DataTrigger();
                dataTriggerCalc.Binding = textBoxBinding;
                dataTriggerCalc.Value = PropertyModelStatus.Calculated;
                dataTriggerCalc.Setters.Add(new Setter(XamComboEditor.ForegroundProperty, Brushes.Black));



                // The three trigger values differ, so at most one trigger applies at a time.
                methodCbStyle.Triggers.Add(dataTriggerOrig);
                methodCbStyle.Triggers.Add(dataTriggerSpecific);
                methodCbStyle.Triggers.Add(dataTriggerCalc);
                cell.EditorStyle = methodCbStyle;
            }
            else
            {
                record.Cells[1].EditorStyle = readRecordStyle;
            }
            // Field 0 always gets the read-only style, whatever the entry holds.
            record.Cells[0].EditorStyle = readRecordStyle;

        }

        private void ModelOptionsSpread_Loaded(object sender, RoutedEventArgs e)
        {
            // Once loaded, the records exist, so the full styling pass runs if the counts match.
            RefreshGridCells();



        }

    }
}
