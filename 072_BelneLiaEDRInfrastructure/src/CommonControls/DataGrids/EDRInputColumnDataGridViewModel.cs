/*
 * An editable input grid whose rows are objects of a runtime-emitted type with an extra "Font"
 * dictionary that holds per-cell display and read-only state. Cell edits go to the row property
 * and to the backing array data, at the 1-based index of the row. Any follow-up work waits for the
 * container app's next CheckDataAction: raising property-changed, DataChanged and the completeness
 * check, or a deferred UpdateData. Completeness is tested per array data object, with its set and
 * stream cursor saved and restored, and the result is reported to the tab view model's incomplete
 * list.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
    using ATVInterfacesVB;
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;
    using System.Xml;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
    using System.Dynamic;

    /// <summary>
    /// Extends the results grid with editing, per-cell status kept in each row's Font dictionary,
    /// and completeness reporting.
    /// </summary>
    public class EDRInputColumnDataGridViewModel : EDRResultsColumnDataGridViewModel
    {
        /// <summary>
        /// Set while OnSetData is subscribed to CheckDataAction, so repeated SetData calls queue at
        /// most one UpdateData before the next check-data pass.
        /// </summary>
        private bool _requestedSetData;

        public EDRInputColumnDataGridViewModel(EDRDataGridViewModelArgs args, IATVApp app) : base(args, app) { }

        public event EventHandler<DataChangedEventArgs> DataChanged;

        protected override async void Dispose(bool dispose)
        {
            // Unhooks a pending OnSetData so the container app cannot call back into a disposed
            // grid.
            this.ContainerApp.CheckDataAction -= this.OnSetData;
            base.Dispose(dispose);
        }

        /// <summary>
        /// When the service converts values, the data converts itself to the chosen unit and
        /// nothing else happens here; otherwise only the unit label changes, a linked control is
        /// cleared and a check-data pass is started.
        /// </summary>
        public override void ChangeColumnUOM(int i)
        {
            var aTVService = this.ContainerApp.ATVService as IATVService;

            var col = this.Properties[i].Name;
            var data = ATVArrayData[col];

            if (data.UOMViewModel != null)
            {
                var uom = data.UOMViewModel.UnitString;
                if (aTVService.ConvertPQValue)
                {
                    data.Data.ConvertUom(uom);
                    return;
                }

                data.Data.Uom = uom;
                if (data.Data.Control is ICControls control)
                {
                    control.SetData("", 0);
                }

                ContainerApp.AsyncCheckData(false);
            }
        }

        /// <summary>
        /// Called by the one-shot handler that SetCellValue queues, so subscribers hear of a change
        /// only once CheckDataAction fires after the write.
        /// </summary>
        protected virtual void InitiateDataChangedEvent(string key, IOnPropertyChanged item)
        {
            var args = new DataChangedEventArgs(key, item);
            this.DataChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Rebuilds the rows through CreateSource, which also gives every row an empty Font
        /// dictionary and re-checks completeness.
        /// </summary>
        public void CallRefresh()
        {
            CreateSource();
        }

        /// <summary>
        /// Refresh grid
        /// </summary>
        protected override void RefreshSource()
        {
            // The base refresh runs first so that status and completeness are computed against the
            // refreshed rows.
            base.RefreshSource();
            RefreshGridStatus();
            CheckDataIncompleteness();
        }

        /// <summary>
        /// Turns display text into the stored form before calling the row setter, for the two value
        /// types that need it.
        /// </summary>
        public void SetSourceItemPropertyValue(IOnPropertyChanged item, int propertyIndex, string value)
        {
            var propertyName = this.Properties[propertyIndex].Name;
            dynamic action = GetPropertySetter(propertyName);
            var data = ATVArrayData[propertyName];

            if (data.ValueType == CellValueType.ListValue)
            {
                dynamic getter = this.GetPropertyGetter(propertyName);
                var cell = this.Columns[propertyIndex].Header as EDRDataGridColumnHeader;
                // List cells map the typed text through the column header's list, with the row's
                // current value also passed in.
                value = EDRDataGridHelper.GetValueFromCollection(cell.List, getter(item), value);
            }
            else if (data.ValueType == CellValueType.Materials)
            {
                int id = 0;
                if (string.IsNullOrWhiteSpace(value))
                {
                    // Blank input still gets the separator, so the stored value keeps its
                    // name-separator-id shape with empty parts.
                    value += "\u2029";
                }
                else if(int.TryParse(value, out id))
                {
                    // A numeric entry is taken as an id: input "12" is stored as the name found
                    // for "12", then U+2029, then "12".
                    value = MaterialsBase.GetMaterialName(value) + "\u2029" + value;
                }
                else
                {
                    // Any other text is taken as a name and gets its looked-up id after the
                    // separator.
                    value += "\u2029" + MaterialsBase.GetMaterialID(value);
                }
            }
            action(item, value);
        }

        /// <summary>
        /// With val given, the row property is set first; with val null, the row's current value is
        /// used. The array data is written at 1-based row idx+1 only when it differs from val.
        /// checkData false skips starting the check pass, so the queued handler waits for the next
        /// CheckDataAction.
        /// </summary>
        public void SetCellValue(IOnPropertyChanged item, int columnNumber, string val = null, bool checkData = true)
        {
            var idx = this.Source.IndexOf(item);

            var propertyName = this.Properties[columnNumber].Name;
            dynamic getter = this.GetPropertyGetter(propertyName);

            if (getter == null)
            {
                return;
            }
            var data = ATVArrayData[propertyName];

            // Declared before assignment so the lambda can unsubscribe itself and run only once,
            // on the first CheckDataAction after the write.
            Action handler = null;
            handler = () =>
            {
                this.ContainerApp.CheckDataAction -= handler;
                item.OnPropertyChanged(propertyName);
                this.InitiateDataChangedEvent(propertyName, item);
                this.CheckDataIncompleteness();
            };

            if (val != null)
            {
                var action = this.GetPropertySetter(propertyName);
                action(item, val);
            }
            else
            {
                val = getter(this.Source[idx]);
            }

            // Array rows are 1-based: the first grid row (idx 0) reads array row 1.
            var actualValue = EDRDataGridHelper.GetATVData(this, data, (short)(idx + 1));
            // Null and empty count as equal here, so an empty cell that stays empty writes nothing
            // and skips the status update.
            if (string.IsNullOrEmpty(actualValue) && string.IsNullOrEmpty(val))
            {
                return;
            }

            // Only a real change writes the array and queues the handler; cell status below is
            // recomputed either way.
            if (actualValue != val)
            {
                EDRDataGridHelper.SetATVData(data, val, (short)(idx + 1));
                this.ContainerApp.CheckDataAction += handler;
                if (checkData)
                {
                    this.ContainerApp.AsyncCheckData(false);
                    this.ContainerApp.RaiseSimulatorInputChanged();
                }
            }
            GetCellStatus(propertyName, item);
        }

        /// <summary>
        /// Writes one cell's state into the row's Font dictionary. Rows whose type has no Font
        /// accessor, or whose dictionary is null, are left alone.
        /// </summary>
        public void GetCellStatus(string key, IOnPropertyChanged item)
        {
            if (this.GetPropertyGetter("Font") == null)
            {
                return;
            }

            var fontList = this.GetPropertyGetter("Font").Invoke(item) as Dictionary<string, CellFontStruct>;
            if (fontList == null)
            {
                return;
            }

            var idx = (short)(this.Source.IndexOf(item) + 1);

            var data = ATVArrayData[key];
            // idx-1 is the zero-based row position, so positions 0, 2, 4 are passed as read-only
            // rows: the second row has idx 2, (2-1)%2 = 1, so it is not.
            var isReadOnlyRow = (idx - 1) % 2 == 0;
            // The out-of-bounds flag is judged from the cell's current string value.
            EDRDataGridHelper.SetCellStatus(fontList, key, data, idx, isReadOnlyRow,
                EDRDataGridHelper.IsOutOfBounds(data, (string)GetPropertyGetter(key).Invoke(item)));
        }

        /// <summary>
        /// Reads the read-only flag that GetCellStatus stored for this column, so that column's
        /// entry must already be in the row's Font dictionary.
        /// </summary>
        public bool CanUserSetCellData(IOnPropertyChanged item, int column)
        {
            var col = this.Properties[column].Name;
            Dictionary<string, CellFontStruct> fonts = this.GetPropertyGetter("Font").Invoke(item);

            return !fonts[col].IsReadOnly;
        }

        public void RefreshGridStatus()
        {
            // No status work is done while a global operation is in progress.
            if (ApplicationData.IsInGlobalOperation)
            {
                return;
            }

            // Runs synchronously on the UI thread because it changes row objects bound to the
            // grid; the cost grows with rows times columns.
            Application.Current.Dispatcher.Invoke(() =>
            {
                foreach (IOnPropertyChanged item in Source)
                {
                    foreach (var property in Properties)
                    {
                        GetCellStatus(property.Name, item);
                    }
                }
                CheckDataIncompleteness();
            });
        }

        /// <summary>
        /// Returns true without touching the tab when there is no tab view model; otherwise the
        /// result also adds this grid to, or removes it from, the tab's incomplete list.
        /// </summary>
        public override bool CheckDataIncompleteness()
        {
            {
                var isComplete = true;

                if (this.TabViewModel == null)
                {
                    return isComplete;
                }

                foreach (var data in ATVArrayData.Values)
                {
                    // CurrentSet and CurrentStream are a cursor on the shared data object, so they
                    // are saved here and restored after the test.
                    short originalSet = data.Data.CurrentSet;
                    short originalStream = data.Data.CurrentStream;

                    data.Data.CurrentStream = data.StreamNumber;

                    if (this._checkCompletenessAllSets)
                    {
                        // Check completeness of all sets
                        var numSets = data.Data.Sets;

                        // Walks sets 1 through Sets: with Sets = 3 it tests sets 1, 2 and 3; with
                        // Sets = 0 nothing is tested and the array counts as complete.
                        for(short currentSet = 1; currentSet <= numSets; currentSet++)
                        {
                            data.Data.CurrentSet = currentSet;

                            if (!data.Data.IsComplete)
                            {
                                isComplete = false;
                            }
                        }
                    }
                    else
                    {
                        // Otherwise only the set this column is bound to is tested.
                        data.Data.CurrentSet = data.DataSet;

                        if (!data.Data.IsComplete)
                        {
                            isComplete = false;
                        }
                    }

                    // Restore original set and stream numbers
                    data.Data.CurrentSet = originalSet;
                    data.Data.CurrentStream = originalStream;

                    // Stops at the first incomplete array; the cursor of that array has already
                    // been restored.
                    if (!isComplete)
                    {
                        break;
                    }
                }

                if (isComplete)
                {
                    this.TabViewModel.RemoveIncomplete(this);
                }
                else
                {
                    this.TabViewModel.AddIncomplete(this);
                }

                return isComplete;
            }
        }

        protected override void CreateSource()
        {
            base.CreateSource();
            // Every row gets a fresh empty Font dictionary on the UI thread, since GetCellStatus
            // skips rows whose dictionary is null.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var action = GetPropertySetter("Font");
                foreach (IOnPropertyChanged item in Source)
                {
                    action(item, new Dictionary<string, CellFontStruct>());
                }
            });
            CheckDataIncompleteness();
        }

        /// <summary>
        /// Builds one template column per property, in property order, so column index i matches
        /// Properties[i], which the other methods index by.
        /// </summary>
        protected override void CreateColumns()
        {
            this.Columns.Clear();
            for (var i = 0; i < this.Properties.Length; i++)
            {
                var col = this.Properties[i].Name;
                var visibility = Visibility.Visible;
                var dataInfo = this.ATVArrayData[col];

                if (dataInfo.ValueType == CellValueType.StringValue || dataInfo.ValueType == CellValueType.szValueText)
                {
                    _ = ResultsDataGridStyles.NumericCellStyle;
                    _ = ResultsDataGridStyles.NumericBoxCellStyle;
                }
                else
                {
                    _ = ResultsDataGridStyles.TextCellStyle;
                    _ = ResultsDataGridStyles.TextBoxCellStyle;
                }

                // Empty columns are collapsed only when HideEmptyColumns is set; the header gets
                // the same visibility.
                if (HideEmptyColumns)
                {
                    if (dataInfo.Data.IsEmpty())
                    {
                        visibility = Visibility.Collapsed;
                    }
                }

                // Cell templates are parsed from XAML strings built from the property name and
                // value type; clipboard copy and sorting also bind to the property name.
                DataGridColumn col1 = new DataGridTemplateColumn()
                {
                    ClipboardContentBinding = new Binding(col),
                    CellEditingTemplate = (DataTemplate)XamlReader.Load(XmlReader.Create(new StringReader(EDRDataGridHelper.GetEditingDataTemplateString(col, dataInfo.ValueType)))),
                    CellTemplate = (DataTemplate)XamlReader.Load(XmlReader.Create(new StringReader(EDRDataGridHelper.GetDataTemplateString(col, dataInfo.ValueType)))),
                };

                col1.Width = dataInfo.Width;
                col1.HeaderStyle = ResultsDataGridStyles.ColumnHeaderStyle;
                col1.Visibility = visibility;
                col1.SortMemberPath = col;

                if (dataInfo.UOMViewModel != null)
                {
                    EDRReadOnlyUOMViewModel.UnitChangedHandler columnUOMChangedDelegate;
                    // Drops the handler from an earlier build of this column, so rebuilding the
                    // columns does not stack UnitChanged subscriptions.
                    if(this.ColumnUOMChangedDelegates.ContainsKey(col))
                    {
                        columnUOMChangedDelegate = this.ColumnUOMChangedDelegates[col];
                        dataInfo.UOMViewModel.UnitChanged -= columnUOMChangedDelegate;
                        this.ColumnUOMChangedDelegates.Remove(col);
                    }

                    // The column number is read from the header when the unit changes; the header
                    // is assigned just below, before the column is added.
                    columnUOMChangedDelegate = (EDRReadOnlyUOMViewModel viewModel) => this.OnColumnUOMChanged(new Events.ResultsDataGridEvents.ColumnUOMChangedEventArgs((col1.Header as EDRDataGridColumnHeader).ColumnNumber));

                    this.ColumnUOMChangedDelegates.Add(col, columnUOMChangedDelegate);

                    dataInfo.UOMViewModel.UnitChanged += columnUOMChangedDelegate;
                }

                col1.Header = new EDRDataGridColumnHeader
                {
                    SuperHeaderCaption = dataInfo.SuperHeader,
                    HeaderCaption = dataInfo.Header,
                    UOMDataContext = dataInfo.UOMViewModel,
                    ColumnNumber = i,
                    Visibility = visibility,
                    HeaderCaptionHeight = _headerCaptionHeight,
                    ColumnCellValueType = dataInfo.ValueType,
                    HideUOM = dataInfo.HideUOM,
                    List = dataInfo.ValueType == CellValueType.ListValue ||
                            dataInfo.ValueType == CellValueType.CheckBox ||
                            dataInfo.ValueType == CellValueType.Materials ?
                            EDRDataGridHelper.CreateList(dataInfo) : null,
                    ATVArrayData = dataInfo.Data,
                    IsResult = dataInfo.DataType == ArrayDataType.Result,
                };
                this.Columns.Add(col1);
            }
        }

        /// <summary>
        /// Defers UpdateData(true) to the next CheckDataAction; the remove-then-add keeps at most
        /// one subscription.
        /// </summary>
        public override void SetData()
        {
            if (!_requestedSetData)
            {
                _requestedSetData = true;
                this.ContainerApp.CheckDataAction -= OnSetData;
                this.ContainerApp.CheckDataAction += OnSetData;
            }
        }

        /// <summary>
        /// Unsubscribes itself and clears the flag so a later SetData can queue again.
        /// </summary>
        private void OnSetData()
        {
            UpdateData(true);
            this.ContainerApp.CheckDataAction -= OnSetData;
            _requestedSetData = false;
        }

        protected override void ContainerApp_RunFinished()
        {
        }

        protected override void GenerateType(EDRDataGridViewModelArgs args)
        {
            // Emitted row types are cached under app name, grid name and column count: the same
            // app and grid with 5 info entries reuse one type.
            var key = $"{_app.Name}{args.GridName}{args.Info.Count}";
            if (EDRDataGridControlViewModel.TypeExists(key))
            {
                this.DataType = EDRDataGridControlViewModel.DynamicTypes[key];
            }
            else
            {
                var typeBuilder = this.BuildType(key, args);
                // The Font property is added only when a new type is built; a cached type already
                // has it.
                RowDataBuilder.AddProperty(typeBuilder, "Font", typeof(Dictionary<string, CellFontStruct>), PropertyAttributes.None);

                this.DataType = typeBuilder.CreateType();
                EDRDataGridControlViewModel.DynamicTypes.Add(key, this.DataType);
            }

            // Accessors are generated whether the type was cached or new.
            this.GeneratePropertyAccessors(args);
        }

        protected override void GeneratePropertyAccessors(EDRDataGridViewModelArgs args)
        {
            base.GeneratePropertyAccessors(args);

            //Font
            Type[] types = { this.DataType, typeof(Dictionary<string, CellFontStruct>) };
            Type[] types1 = { this.DataType, typeof(Dictionary<string, CellFontStruct>) };
            Type test1 = typeof(Action<,>).MakeGenericType(types);
            Type test2 = typeof(Func<,>).MakeGenericType(types1);
            // The Font delegates take the row and the dictionary, as Action and Func types, and
            // are bound to the SetFontValue and GetFontValue methods found on the emitted type.
            this._propertySetterActions.Add("Font", Delegate.CreateDelegate(test1, null, this.DataType.GetMethod("SetFontValue")));
            this._propertyGetterActions.Add("Font", Delegate.CreateDelegate(test2, null, this.DataType.GetMethod("GetFontValue")));
        }
    }
}
