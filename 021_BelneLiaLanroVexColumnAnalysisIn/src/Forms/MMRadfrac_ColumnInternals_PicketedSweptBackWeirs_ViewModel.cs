/*
 * Drives a column-internals tab that shows a swept-back weir tray diagram and picket fence weir
 * values, and keeps the diagram's length boxes in step with the case inputs at @main.Input.CA_SW_*
 * in both directions. UpdateDiagram copies each input's stored value, units and user_entered flag
 * into the diagram's TrayGeometryData, and GeometryData_SubPropertyChanged writes user edits back;
 * the _isAssigningGeometryValue flag stops the first from setting off the second. A
 * CxvPropertyWatch is refilled on each UpdateDiagram pass, and its PropertyDependencyChanged event
 * re-runs default filling, display refresh and the diagram update, with two flags blocking
 * re-entry. The diagram's input boxes get copy, paste and clear menu entries and drag support,
 * each resolved through DiagramVariables from a LengthVariable name to an input path. The
 * remaining static declarations bind view properties to input paths, result paths and logical
 * tests.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.PicketedFenceSweptBackWeir;
    using BelneLia.WpfControls.Engineering;
    using CxsConverter = BelneLia.CydaRa.CxsConverter;

    /// <summary>
    /// Tab view model in which most public properties are thin GetValue wrappers over static
    /// CxvPropertyDeclaration fields; each getter reads the declaration registered under its own
    /// name, so the name passed to Register and the getter name match throughout.
    /// </summary>
    public class MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel : MMTabPageViewModel {
        #region Public Fields

        /// <summary>
        /// Assigned in the static constructor as a multi-map over CA_SW_TYPE with the options
        /// SULCOL, KG-TOWER and FRI, the same strings that UpdateDiagram switches on to choose the
        /// diagram's view type.
        /// </summary>
        public readonly static CxvPropertyDeclaration MMOptionGroup_SweptBackWeir_Compatibility_Property;
        /// <summary>
        /// Assigned in the static constructor; its visibility condition tests the CASBWEIR node
        /// under CC Nodes for the current option and section.
        /// </summary>
        public readonly static CxvPropertyDeclaration MMExpander_SweptBackWeirs_var3_Property;
        #endregion Public Fields
        #region Private Fields

        /// <summary>
        /// Cached reference to the view's diagram, refreshed by the SweptBackWeirDiagram getter;
        /// InitializeContextMenuForTrayTypeDiagram works directly on this field, so the getter sets
        /// it before calling that method.
        /// </summary>
        private SweptBackWeirDiagram _sweptBackWeirDiagram;
        /// <summary>
        /// Number parsed from clipboard text by Paste_CanExecute and later written by
        /// Paste_Executed, so it holds the value from the most recent successful paste check,
        /// whichever box that check was for.
        /// </summary>
        private double? valueToPaste;
        /// <summary>
        /// True only while UpdateDiagram is pushing case values into the geometry object, so
        /// GeometryData_SubPropertyChanged ignores those changes instead of writing the same values
        /// back to the case.
        /// </summary>
        private bool _isAssigningGeometryValue = false;
        /// <summary>
        /// Watch over the paths read during the last UpdateDiagram pass; it is reused and cleared
        /// on each pass and set to null when a pass leaves it empty.
        /// </summary>
        private CxvPropertyWatch _diaWatch;
        /// <summary>
        /// Re-entrancy guard for _diaWatch_PropertyDependencyChanged, held for the whole refresh
        /// that handler performs.
        /// </summary>
        private bool _inPropertyDependencyChanged = false;
        /// <summary>
        /// True while SimulatorCADataProvider.UpdateDefaultValues runs; UpdateDiagram and the watch
        /// handler both return at once while it is set, so defaults are filled without redraws in
        /// between.
        /// </summary>
        private bool _isUpdatingDefaultValues = false;
        /// <summary>
        /// Maps diagram LengthVariable names to input keys for GetVariablePath; S and SweptBackWeir
        /// share CA_SW_S and B and ParallelChordSegment share CA_SW_B, so both names of a pair
        /// address the same input.
        /// </summary>
        private static readonly Dictionary<string, string> DiagramVariables;
        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Current value of the compatibility option group, as held by the multi-map declaration.
        /// </summary>
        public object MMOptionGroup_SweptBackWeir_Compatibility {
            get {
                return GetValue(MMOptionGroup_SweptBackWeir_Compatibility_Property);
            }
        }

        public object MMExpander_SweptBackWeirs_var3 {
            get {
                return GetValue(MMExpander_SweptBackWeirs_var3_Property);
            }
        }

        /// <summary>
        /// Returns the diagram hosted by the view when the view is a
        /// MMRadfrac_ColumnInternals_PicketedSweptBackWeirs; for any other view it returns the last
        /// cached diagram, which is null until one has been found.
        /// </summary>
        public SweptBackWeirDiagram SweptBackWeirDiagram {
            get {
                MMRadfrac_ColumnInternals_PicketedSweptBackWeirs radfracColInternalMMForm =
                    this.View as MMRadfrac_ColumnInternals_PicketedSweptBackWeirs;
                if (radfracColInternalMMForm != null) {
                    _sweptBackWeirDiagram = radfracColInternalMMForm.sweptBackWeirDiagram;
                    // The getter runs on every access, including several times per UpdateDiagram
                    // pass, so the handler is removed before being added to keep exactly one
                    // subscription.
                    _sweptBackWeirDiagram.DataDragStarting -= SweptBackWeirDiagram_DataDragStarting;
                    _sweptBackWeirDiagram.DataDragStarting += SweptBackWeirDiagram_DataDragStarting;
                    // The context menu is rebuilt on every access as well; that method clears the
                    // items first, so the entries never pile up.
                    this.InitializeContextMenuForTrayTypeDiagram();
                }
                return _sweptBackWeirDiagram;
            }
        }

        /// <summary>
        /// Turns a drag from a diagram input box into a copy-only drag that carries the dragged
        /// length in up to three clipboard formats, so the value can be dropped elsewhere.
        /// </summary>
        private void SweptBackWeirDiagram_DataDragStarting(object sender, DataDragStartingEventArgs e) {
            e.Handled = true;

            // The case file path ties both XML payloads to the case currently open through the
            // provider.
            var caseFilePath = this.ResolvedCxsProvider.Case.CaseFullFilePath;
            var data = e.DataObject;
            // File-level XML for the case; it is added to the data object only when the helper
            // returns a stream.
            var memStrm = ClipboardHelper.GetZaldetiaFileXml(caseFilePath, GetProductName());
            if (memStrm != null) {
                data.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, memStrm);
            }
            // Selection XML names the item by a cxs moniker built from the variable's input path,
            // e.g. the name A resolves to @main.Input.CA_SW_A.@option_id.@id before ExpandDataPath
            // expands it.
            var clipboardValue = ClipboardHelper.GetZaldetiaSelectionXml(new Collection<string> { this.GetCxsItemMoniker(GetVariablePath(e.LengthVariable.Name)) },
                caseFilePath, GetProductName());
            if (clipboardValue != null) {
                data.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, clipboardValue);
            }

            // Plain text carries the number itself, or an empty string when the variable has no
            // value, so text targets always get a string.
            data.SetData(DataFormats.Text, e.LengthVariable.Value.HasValue ? e.LengthVariable.Value.Value.ToString() : string.Empty);

            // WPF's DragDrop.DoDragDrop blocks until the drag ends; only the Copy effect is
            // offered, so drop targets cannot move the value out of the diagram.
            DragDrop.DoDragDrop(sender as DependencyObject, data, DragDropEffects.Copy);
        }

        /// <summary>
        /// Builds copy, paste and clear entries for the input-box context menu; each item carries
        /// its own CommandBinding, so invoking it from that item runs this view model's Diagram*
        /// handlers with the item as sender.
        /// </summary>
        private void InitializeContextMenuForTrayTypeDiagram() {
            // Clearing first matters because this method runs each time the SweptBackWeirDiagram
            // getter finds the view's diagram.
            _sweptBackWeirDiagram.InputBoxContextMenu.Items.Clear();
            MenuItem copyMenu = new MenuItem {
                Command = ApplicationCommands.Copy,
                Header = MMControls.Properties.Resources.strCopy,
                CommandBindings = { new CommandBinding(ApplicationCommands.Copy, this.DiagramCopy_Executed,
                    this.DiagramCopy_CanExecute) }
            };
            _sweptBackWeirDiagram.InputBoxContextMenu.Items.Add(copyMenu);

            MenuItem pasteMenu = new MenuItem {
                Command = ApplicationCommands.Paste,
                Header = MMControls.Properties.Resources.strPaste,
                CommandBindings = { new CommandBinding(ApplicationCommands.Paste, this.DiagramPaste_Executed,
                    this.DiagramPaste_CanExecute) }
            };
            _sweptBackWeirDiagram.InputBoxContextMenu.Items.Add(pasteMenu);

            // Clear reuses the ClearCommand declared on
            // MMRadfrac_ColumnInternals_Geometry_ViewModel, but the binding here routes it to this
            // class's handlers.
            MenuItem clearMenu = new MenuItem {
                Command = MMRadfrac_ColumnInternals_Geometry_ViewModel.ClearCommand,
                CommandBindings = { new CommandBinding(MMRadfrac_ColumnInternals_Geometry_ViewModel.ClearCommand,
                    this.DiagramClear_Executed, this.DiagramClear_CanExecute) },
            };
            _sweptBackWeirDiagram.InputBoxContextMenu.Items.Add(clearMenu);
        }

        /// <summary>
        /// Clear is offered only for a LengthVariable that holds a value and is not read-only; an
        /// empty box or a computed, read-only box shows it disabled.
        /// </summary>
        private void DiagramClear_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            var lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            e.CanExecute = lengthVariable != null && lengthVariable.Value.HasValue && !lengthVariable.IsReadOnly;
        }

        /// <summary>
        /// The Diagram* handlers forward only when the menu item's CommandParameter is a
        /// LengthVariable; for any other parameter CanExecute keeps the WPF default of false and
        /// Executed does nothing.
        /// </summary>
        private void DiagramClear_Executed(object sender, ExecutedRoutedEventArgs e) {
            if ((sender as MenuItem).CommandParameter is LengthVariable) {
                this.Clear_Executed(sender, e);
            }
        }

        private void DiagramPaste_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            if ((sender as MenuItem).CommandParameter is LengthVariable) {
                this.Paste_CanExecute(sender, e);
            }
        }

        private void DiagramPaste_Executed(object sender, ExecutedRoutedEventArgs e) {
            if ((sender as MenuItem).CommandParameter is LengthVariable) {
                this.Paste_Executed(sender, e);
            }
        }

        private void DiagramCopy_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            if ((sender as MenuItem).CommandParameter is LengthVariable) {
                this.Copy_CanExecute(sender, e);
            }
        }

        private void DiagramCopy_Executed(object sender, ExecutedRoutedEventArgs e) {
            if ((sender as MenuItem).CommandParameter is LengthVariable) {
                this.Copy_Executed(sender, e);
            }
        }

        /// <summary>
        /// Places the variable's moniker and its value text on the clipboard through
        /// ClipboardHelper, with the case path and product name so the data can be traced back to
        /// this case.
        /// </summary>
        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e) {
            var lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            // Value is a nullable double, so ToString yields the number in the current culture's
            // format; Copy_CanExecute has already required that a value exists.
            ClipboardHelper.CreateClipboard(new Collection<string> { this.GetCxsItemMoniker(GetVariablePath(lengthVariable.Name)) },
                lengthVariable.Value.ToString(), this.ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Copy needs only a value; unlike paste and clear it is allowed on read-only boxes.
        /// </summary>
        private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            var lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            e.CanExecute = lengthVariable != null && lengthVariable.Value.HasValue;
        }

        /// <summary>
        /// Writes the number cached by the last Paste_CanExecute rather than a fresh parse, so it
        /// relies on that check having run for this item with the clipboard unchanged since.
        /// </summary>
        private void Paste_Executed(object sender, ExecutedRoutedEventArgs e) {
            var lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            var pasteData = ClipboardWrapper.GetData(DataFormats.Text);
            lengthVariable.Value = valueToPaste;
        }

        /// <summary>
        /// Enables paste only for a writable LengthVariable when the clipboard text parses as a
        /// double in the current culture, e.g. text 12.5 under an English culture caches 12.5 in
        /// valueToPaste.
        /// </summary>
        private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            // Any exception while reading the clipboard is swallowed, which leaves CanExecute at
            // false so the menu item is disabled.
            try {
                var lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
                if (lengthVariable == null) {
                    return;
                }
                var pasteData = ClipboardWrapper.GetData(DataFormats.Text) as string;
                double tryResult;
                // Text that does not parse, such as letters or an empty clipboard, leaves both
                // valueToPaste and CanExecute unchanged.
                if (!string.IsNullOrEmpty(pasteData) && lengthVariable != null && !lengthVariable.IsReadOnly &&
                    double.TryParse(pasteData, out tryResult)) {
                    valueToPaste = tryResult;
                    e.CanExecute = true;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Writes null to the input behind the named variable, then redraws so the box shows its
        /// cleared state.
        /// </summary>
        private void Clear_Executed(object sender, ExecutedRoutedEventArgs e) {
            var lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            // Aliases clear the same input: B and ParallelChordSegment both clear CA_SW_B, S and
            // SweptBackWeir both clear CA_SW_S.
            switch (lengthVariable.Name) {
                case "SweptBackWeirChord":
                    ExpandDataPathAndSet("@main.Input.CA_SW_WF.@option_id.@id", "value", null, null);
                    break;
                case "AngledChordSegment":
                    ExpandDataPathAndSet("@main.Input.CA_SW_SF.@option_id.@id", "value", null, null);
                    break;
                case "A":
                    ExpandDataPathAndSet("@main.Input.CA_SW_A.@option_id.@id", "value", null, null);
                    break;
                case "B":
                case "ParallelChordSegment":
                    ExpandDataPathAndSet("@main.Input.CA_SW_B.@option_id.@id", "value", null, null);
                    break;
                case "S":
                case "SweptBackWeir":
                    ExpandDataPathAndSet("@main.Input.CA_SW_S.@option_id.@id", "value", null, null);
                    break;
                // An unknown name writes nothing, but the diagram is still redrawn below.
                default:
                    break;
            }
            UpdateDiagram();
        }

        /// <summary>
        /// OnViewChanged method call default values from POC layer connected to MM forms 
        /// in order to populate default values.
        /// </summary>
        protected override void OnViewChanged() {
            // Default values are filled and the diagram drawn before the base class handles the
            // view change.
            UpdateCAValues();
            base.OnViewChanged();
        }

        /// <summary>
        /// Diagram variable update is handled in this method.
        /// </summary>
        private void UpdateDiagram() {
            // Skipped while defaults are being filled; UpdateCAValues calls this once after
            // filling has finished, so no pass runs on half-filled values.
            if (_isUpdatingDefaultValues) {
                return;
            }
            // The handler is detached while the watch is rebuilt and reattached only at the end,
            // so it stays hooked at most once per watch.
            if (_diaWatch != null) {
                _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
            }
            // Reusing the watch with Clear keeps one watch object across passes; a new one is made
            // only after a pass left the field null.
            if (_diaWatch != null) {
                _diaWatch.Clear();
            }
            else {
                _diaWatch = new CxvPropertyWatch();
            }
            // Passes the watch along with the tray type view path, alongside the data paths read
            // below with the same watch.
            ResolveViewPropertyPath("TrayType_var1.Value", _diaWatch);

            var picketSideValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_PIC_SIDE.@option_id.@id", "value", null, _diaWatch));
            var picketCenterValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_PIC_CTR.@option_id.@id", "value", null, _diaWatch));
            var picketOFCenterOutValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_PIC_OFCOU.@option_id.@id", "value", null, _diaWatch));
            var picketOFCenterInValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_PIC_OFCIN.@option_id.@id", "value", null, _diaWatch));

            // The block, option and section IDs are only needed for the native fallback when
            // CA_SIZING has no value.
            var lastBlockID = this.GetLastBlockID();
            var optionID = CxsConverter.ValueToString(ResolveParameter("option_id"));
            var sectionID = CxsConverter.ValueToString(ResolveParameter("id"));
            var trayTypeData = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SIZING.@option_id.@id", "value", null, _diaWatch));

            // When the case holds no CA_SIZING value, the native helper supplies the sizing mode
            // for this block, option and section, keyed by CA-SIZING.
            if (string.IsNullOrEmpty(trayTypeData)) {
                var sizingParam = 0;
                BelneLia.LanroVex.UnmanagedWrapper.HelperFuncs.GetColAnalysisSectionParams(lastBlockID.ToString(),
                    optionID.ToString(), sectionID.ToString(), "CA-SIZING", out trayTypeData, out sizingParam);
            }

            var compatibility = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SW_TYPE.@option_id.@id", "value", null, _diaWatch));
            // Case labels match the multi-map options registered in the static constructor; any
            // other value, including null, keeps the diagram's current view type.
            switch (compatibility) {
                case "SULCOL":
                    // Each SweptBackWeirDiagram read in this method goes through its getter, which
                    // also re-wires the drag handler and rebuilds the context menu.
                    this.SweptBackWeirDiagram.SweptBackWeirViewType = SweptBackWeirViewTypeEnum.Sulzer;
                    break;
                case "KG-TOWER":
                    this.SweptBackWeirDiagram.SweptBackWeirViewType = SweptBackWeirViewTypeEnum.KGTower;
                    break;
                case "FRI":
                    this.SweptBackWeirDiagram.SweptBackWeirViewType = SweptBackWeirViewTypeEnum.FRI;
                    break;
                default:
                    break;
            }

            var trayDataParam = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_INTERNAL.@option_id.@id", "value", null, _diaWatch));

            // Geometry is filled only when the sizing mode is not SIZING and the internal type is
            // TRAY; otherwise the diagram keeps whatever geometry it already had.
            if (trayTypeData != "SIZING" && trayDataParam == "TRAY") {
                // Set before any field is touched and reset in finally, so an exception from a
                // read cannot leave write-backs suppressed.
                _isAssigningGeometryValue = true;
                try {
                    var geometryData = this.SweptBackWeirDiagram.GeometryData;
                    // The first pass creates the geometry object with this view model's
                    // LengthConverter; later passes update the existing object in place so its
                    // SubPropertyChanged subscription is kept.
                    if (geometryData == null) {
                        geometryData = new TrayGeometryData() {
                            LengthConverter = LengthConverter
                        };
                    }

                    // The unit choices offered by the diagram are limited to FilteredUnitList on
                    // every pass.
                    geometryData.UnitsSource = FilteredUnitList;

                    // Each field reads value and uom through the watch, while user_entered is read
                    // without it.
                    var t1Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_WF.@option_id.@id", "value", null, _diaWatch));
                    string t1Uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SW_WF.@option_id.@id", "uom", null, _diaWatch));
                    bool? t1user_entered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_SW_WF.@option_id.@id", "user_entered"));

                    geometryData.SweptBackWeirChord.Value = t1Value;
                    geometryData.SweptBackWeirChord.Units = t1Uom;
                    // A null or false user_entered flag marks the field as default-valued; only an
                    // explicit true marks it as entered by the user.
                    geometryData.SweptBackWeirChord.IsDefaultValued = t1user_entered == null || t1user_entered == false;

                    var t2Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_SF.@option_id.@id", "value", null, _diaWatch));
                    string t2Uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SW_SF.@option_id.@id", "uom", null, _diaWatch));
                    // t1user_entered is reused for every field's flag, so each read below replaces
                    // the previous field's flag before it is assigned.
                    t1user_entered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_SW_SF.@option_id.@id", "user_entered"));

                    geometryData.AngledChordSegment.Value = t2Value;
                    geometryData.AngledChordSegment.Units = t2Uom;
                    geometryData.AngledChordSegment.IsDefaultValued = t1user_entered == null || t1user_entered == false;

                    var t3Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_A.@option_id.@id", "value", null, _diaWatch));
                    string t3Uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SW_A.@option_id.@id", "uom", null, _diaWatch));
                    t1user_entered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_SW_A.@option_id.@id", "user_entered"));

                    geometryData.A.Value = t3Value;
                    geometryData.A.Units = t3Uom;
                    geometryData.A.IsDefaultValued = t1user_entered == null || t1user_entered == false;

                    var t4Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_S.@option_id.@id", "value", null, _diaWatch));
                    string t4Uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SW_S.@option_id.@id", "uom", null, _diaWatch));
                    t1user_entered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_SW_S.@option_id.@id", "user_entered"));

                    // S and SweptBackWeir both show CA_SW_S, so on each pass they receive the same
                    // value, units and default flag.
                    geometryData.S.Value = geometryData.SweptBackWeir.Value = t4Value;
                    geometryData.S.Units = geometryData.SweptBackWeir.Units = t4Uom;
                    geometryData.S.IsDefaultValued = geometryData.SweptBackWeir.IsDefaultValued = t1user_entered == null || t1user_entered == false;

                    var t5Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_B.@option_id.@id", "value", null, _diaWatch));
                    string t5Uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SW_B.@option_id.@id", "uom", null, _diaWatch));
                    t1user_entered = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_SW_B.@option_id.@id", "user_entered"));

                    // B and ParallelChordSegment both show CA_SW_B in the same way.
                    geometryData.B.Value = geometryData.ParallelChordSegment.Value = t5Value;
                    geometryData.B.Units = geometryData.ParallelChordSegment.Units = t5Uom;
                    geometryData.B.IsDefaultValued = geometryData.ParallelChordSegment.IsDefaultValued = t1user_entered == null || t1user_entered == false;

                    // Assigned and subscribed only on the first pass, after every field is set, so
                    // filling the new object raises no write-backs to the case.
                    if (this.SweptBackWeirDiagram.GeometryData == null) {
                        this.SweptBackWeirDiagram.GeometryData = geometryData;
                        this.SweptBackWeirDiagram.GeometryData.SubPropertyChanged += new EventHandler<SubPropertyChangedEventArgs>(GeometryData_SubPropertyChanged);
                    }
                }
                finally {
                    _isAssigningGeometryValue = false;
                }
            }

            // A watch that captured nothing is dropped so the next pass creates a fresh one;
            // otherwise the handler is reattached for the paths read above.
            if (!_diaWatch.IsEmpty) {
                _diaWatch.PropertyDependencyChanged += _diaWatch_PropertyDependencyChanged;
            }
            else {
                _diaWatch = null;
            }
        }

        /// <summary>
        /// Diagram dimensional properties are handled in this method.
        /// </summary>
        private void GeometryData_SubPropertyChanged(object sender, SubPropertyChangedEventArgs e) {
            // Reacts only to Value or Units changes made outside UpdateDiagram; other
            // sub-properties such as the default flag are ignored.
            if (_isAssigningGeometryValue || !(string.Equals(e.SubPropertyName, "Value", StringComparison.InvariantCulture) || string.Equals(e.SubPropertyName, "Units", StringComparison.InvariantCulture))) {
                return;
            }
            double? length = null;
            string units = null;
            // Stays true unless a write to the case returns false; it decides whether
            // UpdateDiagram runs at the end.
            var needToUpdateDiagram = true;
            switch (e.PropertyName) {
                case "SweptBackWeirChord":
                    length = this.SweptBackWeirDiagram.GeometryData.SweptBackWeirChord.Value;
                    units = this.SweptBackWeirDiagram.GeometryData.SweptBackWeirChord.Units;
                    // The stored value is read with the diagram's units and compared first, so an
                    // edit that matches the stored number is not written; a null and a number
                    // count as different, e.g. null against 0.5 writes 0.5.
                    var val = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_WF.@option_id.@id", "value", units, null));
                    if (length != val) {
                        // needToUpdateDiagram takes the setter's result, so only a write that
                        // returns false leads to a redraw below.
                        needToUpdateDiagram = ExpandDataPathAndSet("@main.Input.CA_SW_WF.@option_id.@id", "value", units, length);
                    }
                    break;

                case "AngledChordSegment":
                    length = this.SweptBackWeirDiagram.GeometryData.AngledChordSegment.Value;
                    units = this.SweptBackWeirDiagram.GeometryData.AngledChordSegment.Units;
                    val = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_SF.@option_id.@id", "value", units, null));
                    if (length != val) {
                        needToUpdateDiagram = ExpandDataPathAndSet("@main.Input.CA_SW_SF.@option_id.@id", "value", units, length);
                    }
                    break;

                case "A":
                    length = this.SweptBackWeirDiagram.GeometryData.A.Value;
                    units = this.SweptBackWeirDiagram.GeometryData.A.Units;
                    val = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_A.@option_id.@id", "value", units, null));
                    if (length != val) {
                        needToUpdateDiagram = ExpandDataPathAndSet("@main.Input.CA_SW_A.@option_id.@id", "value", units, length);
                    }
                    break;

                // ParallelChordSegment and B write the same CA_SW_B input, so an edit through
                // either name updates one stored value.
                case "ParallelChordSegment":
                    length = this.SweptBackWeirDiagram.GeometryData.ParallelChordSegment.Value;
                    units = this.SweptBackWeirDiagram.GeometryData.ParallelChordSegment.Units;
                    val = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_B.@option_id.@id", "value", units, null));
                    if (length != val) {
                        needToUpdateDiagram = ExpandDataPathAndSet("@main.Input.CA_SW_B.@option_id.@id", "value", units, length);
                    }
                    break;

                case "B":
                    length = this.SweptBackWeirDiagram.GeometryData.B.Value;
                    units = this.SweptBackWeirDiagram.GeometryData.B.Units;
                    val = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_B.@option_id.@id", "value", units, null));
                    if (length != val) {
                        needToUpdateDiagram = ExpandDataPathAndSet("@main.Input.CA_SW_B.@option_id.@id", "value", units, length);
                    }
                    break;

                case "S":
                    length = this.SweptBackWeirDiagram.GeometryData.S.Value;
                    units = this.SweptBackWeirDiagram.GeometryData.S.Units;
                    val = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_S.@option_id.@id", "value", units, null));
                    if (length != val) {
                        needToUpdateDiagram = ExpandDataPathAndSet("@main.Input.CA_SW_S.@option_id.@id", "value", units, length);
                    }
                    break;

                // SweptBackWeir writes CA_SW_S exactly as S does.
                case "SweptBackWeir":
                    length = this.SweptBackWeirDiagram.GeometryData.SweptBackWeir.Value;
                    units = this.SweptBackWeirDiagram.GeometryData.SweptBackWeir.Units;
                    val = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_SW_S.@option_id.@id", "value", units, null));
                    if (length != val) {
                        needToUpdateDiagram = ExpandDataPathAndSet("@main.Input.CA_SW_S.@option_id.@id", "value", units, length);
                    }
                    break;
            }

            // Unchanged values and property names not listed in the switch leave
            // needToUpdateDiagram true, so they never redraw.
            if (!needToUpdateDiagram) {
                UpdateDiagram();
            }
        }

        /// <summary>
        /// Form completeness is pushed before the base class processes the data change.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
            this.CheckFormComplete();
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Copies the parent tab's Complete flag into the p_IsFormComplete parameter; it does
        /// nothing unless the view is a MMRadfrac_ColumnInternals_Geometry whose direct parent is
        /// an MMTabItem.
        /// </summary>
        private void CheckFormComplete() {
            MMRadfrac_ColumnInternals_Geometry geomMM = this.View as MMRadfrac_ColumnInternals_Geometry;
            if (geomMM != null) {
                var tabParent = geomMM.Parent as MMTabItem;
                if (tabParent != null) {
                    this.ResolveUpdateParameter("p_IsFormComplete", tabParent.Complete);
                }
            }
        }

        /// <summary>
        /// Runs when a watched dependency changes: refills defaults, which also redraws the
        /// diagram, then refreshes the display and every property.
        /// </summary>
        private void _diaWatch_PropertyDependencyChanged(object sender,
                                                         EventArgs e)
        {
            // Ignored while defaults are filling or while a refresh from this handler is already
            // in progress.
            if (_isUpdatingDefaultValues || _inPropertyDependencyChanged)
            {
                return;
            }
            // Held for the whole refresh, because UpdateCAValues rebuilds and reattaches the watch
            // and the refresh may raise this event again.
            _inPropertyDependencyChanged = true;

            this.UpdateCAValues();
            this.UpdateDisplay(null);
            this.UpdateAll();

            _inPropertyDependencyChanged = false;
        }

        /// <summary>
        /// Defaults are filled with UpdateDiagram blocked by the flag, then the diagram is drawn
        /// once with the final values.
        /// </summary>
        private void UpdateCAValues() {
            _isUpdatingDefaultValues = true;
            SimulatorCADataProvider.UpdateDefaultValues(this);
            _isUpdatingDefaultValues = false;

            this.UpdateDiagram();
        }
        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Builds a cxs moniker for an input path by expanding it and replacing every appModelV8 in
        /// the result with appModel, then prefixing cxs:.
        /// </summary>
        public string GetCxsItemMoniker(string dataPath) {
            return "cxs:" + this.ExpandDataPath(dataPath).Replace("appModelV8", "appModel");
        }

        public string GetVariablePath(string propName) {
            if (DiagramVariables.ContainsKey(propName))
                return string.Format("@main.Input.{0}.@option_id.@id", DiagramVariables[propName]);
            return null;
        }

        private string GetLastBlockID() {
            var dataPath = this.ExpandDataPath("@main");
            dataPath = dataPath.Replace("Top.appModelV8.", string.Empty);
            // Get the data path for the last Radfrac block
            var blocksStrIdx = dataPath.LastIndexOf("Blocks.", dataPath.Length - 1, StringComparison.InvariantCultureIgnoreCase);
            // In the B1 example the last Blocks. starts at 5, the next dot is at 14, and IDLength
            // is 14 - 5 - 7 = 2.
            var nextDotIdx = dataPath.IndexOf(".", blocksStrIdx + 7);
            // When no dot follows the ID, the ID runs to the end of the path.
            if (nextDotIdx == -1) {
                nextDotIdx = dataPath.Length;
            }
            var IDLength = nextDotIdx - blocksStrIdx - 7;

            // The prefix up to the ID loses every Data.Blocks. and Blocks., so a nested path
            // ending Data.Blocks.H1.Data.Blocks.B2 returns H1.B2.
            return dataPath.Substring(0, blocksStrIdx + 7 + IDLength).Replace("Data.Blocks.", string.Empty).Replace("Blocks.", string.Empty);
        }
        #endregion Public Methods

        #region Public Methods

        /// <summary>
        /// Conversion from one unit to other unit is handled in this method..
        /// </summary>
        /// <param name="srcLength"> Given length value in given units. </param>
        /// <param name="srcUnits"> Given length units. </param>
        /// <param name="destUnits"> Length is to be converted. </param>
        /// <returns> dest length after conversion from source. </returns>
        public double LengthConverter(double srcLength, string srcUnits, string destUnits) {
            // Scales through meters using UnitsDict, e.g. 2 ft gives 2 * 0.3048 / 0.0254 = 24 in;
            // if either unit is not a key, the input length is returned unchanged.
            double destLength = srcLength;
            if (UnitsDict.ContainsKey(srcUnits) && UnitsDict.ContainsKey(destUnits)) {
                destLength = srcLength * UnitsDict[srcUnits] / UnitsDict[destUnits];
            }
            return destLength;
        }

        public readonly static CxvPropertyDeclaration TrayWithMaximumWeirLoading_var1_Property = CxvPropertyDeclaration.Register("TrayWithMaximumWeirLoading_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayNumberWithMaxSideWeirLoading" });

        public readonly static CxvPropertyDeclaration MaxinumWeirLoading_var1_Property = CxvPropertyDeclaration.Register("MaxinumWeirLoading_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MaxSideWeirLoading" });

        public readonly static CxvPropertyDeclaration MaximumAllowableLoadingInSection_var1_Property = CxvPropertyDeclaration.Register("MaximumAllowableLoadingInSection_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.MaxeWeirLoading" });

        public readonly static CxvPropertyDeclaration ActualSideWeirLength_var1_Property = CxvPropertyDeclaration.Register("ActualSideWeirLength_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.TotalWeirLength" });

        public readonly static CxvPropertyDeclaration EffectiveSideWeirLenth_var1_Property = CxvPropertyDeclaration.Register("EffectiveSideWeirLenth_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.ProjectedWeirLength" });

        public readonly static CxvPropertyDeclaration LostArea_var1_Property = CxvPropertyDeclaration.Register("LostArea_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.SideDowncomers.PercentActiveAreaLostToSideWeir" });

        #region Picket weirs
        /// <summary>
        /// Visibility of the picket fence expander is tied to the CAPKWEIR node under CC Nodes for
        /// this option and section.
        /// </summary>
        public readonly static CxvPropertyDeclaration MMExpander_PicketFenceWeirs_var1_Property = CxvPropertyDeclaration.Register("MMExpander_PicketFenceWeirs_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvGroupBoxProperty {
                IsVisibleCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.CAPKWEIR.@option_id.@id"
                }
            });

        /// <summary>
        /// Evaluates true when CA_NPASS equals 1 or 2, as the two equality tests are joined with a
        /// logical OR.
        /// </summary>
        public readonly static CxvPropertyDeclaration NotTwoPasses_Property = CxvPropertyDeclaration.Register("NotTwoPasses",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvLogicalProperty {
                Tests = {
                    new CxvLogicalTest {
                        DataPath = "@main.Input.CA_NPASS.@option_id.@id",
                        Value = "1",
                        Operator = CxvLogicalOperator.Equal
                    },
                    new CxvLogicalTest {
                        DataPath = "@main.Input.CA_NPASS.@option_id.@id",
                        Value = "2",
                        Operator = CxvLogicalOperator.Equal
                    }
                },
                Operator = CxvLogicalOperator.LogicalOR
            });

        /// <summary>
        /// Evaluates true when CA_NPASS equals 1 or 3, by the same OR of two equality tests.
        /// </summary>
        public readonly static CxvPropertyDeclaration NotThreePasses_Property = CxvPropertyDeclaration.Register("NotThreePasses",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvLogicalProperty {
                Tests = {
                    new CxvLogicalTest {
                        DataPath = "@main.Input.CA_NPASS.@option_id.@id",
                        Value = "1",
                        Operator = CxvLogicalOperator.Equal
                    },
                    new CxvLogicalTest {
                        DataPath = "@main.Input.CA_NPASS.@option_id.@id",
                        Value = "3",
                        Operator = CxvLogicalOperator.Equal
                    }
                },
                Operator = CxvLogicalOperator.LogicalOR
            });

        /// <summary>
        /// Side, center and off-center weir lengths are shown read-only from their CA_WEIRLN_*
        /// inputs.
        /// </summary>
        public readonly static CxvPropertyDeclaration SideWeirLength_var1_Property = CxvPropertyDeclaration.Register("SideWeirLength_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.CA_WEIRLN_SD.@option_id.@id",
                IsReadOnly = true
            });

        public readonly static CxvPropertyDeclaration CenterWeirLength_var1_Property = CxvPropertyDeclaration.Register("CenterWeirLength_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.CA_WEIRLN_CT.@option_id.@id",
                IsReadOnly = true
            });

        public readonly static CxvPropertyDeclaration OffCenterInside_var1_Property = CxvPropertyDeclaration.Register("OffCenterInside_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.CA_WEIRLN_OC.@option_id.@id",
                IsReadOnly = true
            });

        public readonly static CxvPropertyDeclaration OffCenterOutside_var1_Property = CxvPropertyDeclaration.Register("OffCenterOutside_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.CA_WEIRLN_OS.@option_id.@id",
                IsReadOnly = true
            });

        /// <summary>
        /// The four picketing fractions are editable inputs; UpdateDiagram reads the same CA_PIC_*
        /// paths through its watch.
        /// </summary>
        public readonly static CxvPropertyDeclaration PicketingFraction_var1_Property = CxvPropertyDeclaration.Register("PicketingFraction_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.CA_PIC_SIDE.@option_id.@id",
            });

        public readonly static CxvPropertyDeclaration PicketingFractionOffCenterInside_var1_Property = CxvPropertyDeclaration.Register("PicketingFractionOffCenterInside_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.CA_PIC_OFCIN.@option_id.@id",
            });

        public readonly static CxvPropertyDeclaration PicketingFractionOffCenterOutside_var1_Property = CxvPropertyDeclaration.Register("PicketingFractionOffCenterOutside_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.CA_PIC_OFCOU.@option_id.@id",
            });

        public readonly static CxvPropertyDeclaration PicketingFractionCenterWeirLength_var1_Property = CxvPropertyDeclaration.Register("PicketingFractionCenterWeirLength_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main.Input.CA_PIC_CTR.@option_id.@id",
            });

        /// <summary>
        /// Weir loading results for each downcomer position, read from the section's
        /// TrayGeometryData results.
        /// </summary>
        public readonly static CxvPropertyDeclaration WeirLoading_var1_Property = CxvPropertyDeclaration.Register("WeirLoading_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.Sidedowncomers.WeirLoading",
            });

        public readonly static CxvPropertyDeclaration WeirLoadingOffCenterInside_var1_Property = CxvPropertyDeclaration.Register("WeirLoadingOffCenterInside_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.OffCenterInsideWeirLoading"
            });

        public readonly static CxvPropertyDeclaration WeirLoadingOffCenterOutside_var1_Property = CxvPropertyDeclaration.Register("WeirLoadingOffCenterOutside_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.OffCenterDowncomers.OffCenterOutsideWeirLoading"
            });

        public readonly static CxvPropertyDeclaration WeirLoadingCenterWeirLength_var1_Property = CxvPropertyDeclaration.Register("WeirLoadingCenterWeirLength_var1",
            typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
            new CxvVariableProperty {
                DataPath = "@main1.SharedData.CAOptionResult.@option_id.CASectionResult.@id.TrayGeometryData.CenterSideDowncomers.WeirLoading"
            });



        /// <summary>
        /// Each getter returns whatever GetValue holds for its declaration, typed as object for
        /// binding.
        /// </summary>
        public object MMExpander_PicketFenceWeirs_var1 {
            get {
                return GetValue(MMExpander_PicketFenceWeirs_var1_Property);
            }
        }

        public object NotTwoPasses {
            get {
                return GetValue(NotTwoPasses_Property);
            }
        }

        public object NotThreePasses {
            get {
                return GetValue(NotThreePasses_Property);
            }
        }

        public object SideWeirLength_var1 {
            get {
                return GetValue(SideWeirLength_var1_Property);
            }
        }

        public object CenterWeirLength_var1 {
            get {
                return GetValue(CenterWeirLength_var1_Property);
            }
        }

        public object OffCenterInside_var1 {
            get {
                return GetValue(OffCenterInside_var1_Property);
            }
        }

        public object OffCenterOutside_var1 {
            get {
                return GetValue(OffCenterOutside_var1_Property);
            }
        }

        public object PicketingFraction_var1 {
            get {
                return GetValue(PicketingFraction_var1_Property);
            }
        }

        public object PicketingFractionOffCenterInside_var1 {
            get {
                return GetValue(PicketingFractionOffCenterInside_var1_Property);
            }
        }

        public object PicketingFractionOffCenterOutside_var1 {
            get {
                return GetValue(PicketingFractionOffCenterOutside_var1_Property);
            }
        }

        public object PicketingFractionCenterWeirLength_var1 {
            get {
                return GetValue(PicketingFractionCenterWeirLength_var1_Property);
            }
        }

        public object WeirLoading_var1 {
            get {
                return GetValue(WeirLoading_var1_Property);
            }
        }

        public object WeirLoadingOffCenterInside_var1 {
            get {
                return GetValue(WeirLoadingOffCenterInside_var1_Property);
            }
        }

        public object WeirLoadingOffCenterOutside_var1 {
            get {
                return GetValue(WeirLoadingOffCenterOutside_var1_Property);
            }
        }

        public object WeirLoadingCenterWeirLength_var1 {
            get {
                return GetValue(WeirLoadingCenterWeirLength_var1_Property);
            }
        }

        public object TrayWithMaximumWeirLoading_var1 {
            get {
                return GetValue(TrayWithMaximumWeirLoading_var1_Property);
            }
        }

        public object MaxinumWeirLoading_var1 {
            get {
                return GetValue(MaxinumWeirLoading_var1_Property);
            }
        }

        public object MaximumAllowableLoadingInSection_var1 {
            get {
                return GetValue(MaximumAllowableLoadingInSection_var1_Property);
            }
        }

        public object ActualSideWeirLength_var1 {
            get {
                return GetValue(ActualSideWeirLength_var1_Property);
            }
        }

        public object EffectiveSideWeirLenth_var1 {
            get {
                return GetValue(EffectiveSideWeirLenth_var1_Property);
            }
        }

        public object LostArea_var1 {
            get {
                return GetValue(LostArea_var1_Property);
            }
        }
        #endregion

        #endregion Public Methods
        #region Static Fields

        /// <summary>
        /// Unit choices offered to the diagram's length boxes; each of them has a factor in
        /// UnitsDict, so LengthConverter converts between any two.
        /// </summary>
        public static readonly List<string> FilteredUnitList;
        /// <summary>
        /// Meters per unit, e.g. ft is 0.3048 and mm is 0.001; mu also has a factor but is not
        /// offered in FilteredUnitList.
        /// </summary>
        public static readonly Dictionary<string, double> UnitsDict;

        #endregion Static Fields
        #region Static Constructor

        /// <summary>
        /// Assigns the two declarations listed at the top of the class and builds the lookup
        /// tables, all before any instance exists, so every handler can use them.
        /// </summary>
        static MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel() {
            /*
            * MMOptionGroup_SweptBackWeir_Compatibility_Property mapping with
            * compatibility_var3
            */
            MMOptionGroup_SweptBackWeir_Compatibility_Property = CxvPropertyDeclaration.Register("MMOptionGroup_SweptBackWeir_Compatibility",
                typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel), new CxvMultiMapProperty {
                    Variables = {
						new CxvMultiMapVariable {
							// compatibility_var3 names the CA_SW_TYPE input inside this multi-map;
							// each option below pairs that variable with one string.
							Name= "compatibility_var3",
							DataPath = "@main.Input.CA_SW_TYPE.@option_id.@id"
						}
					},
                    Options = {

                        new CxvMultiMapOption {
                            // The option key and the displayed label differ, while the paired
                            // value is the string UpdateDiagram matches against to choose the view
                            // type.
                            Display = "SULCOL",
                            Value = "MMOptionGroup_SweptBackWeir_Compatibility_Option_1",
                            Values = {
								new CxvMultiMapValue {
									Variable = "compatibility_var3",
                                    Value = "SULCOL"
								}
							}
                        },
                        new CxvMultiMapOption {
                            Display = "KG-TOWER",
                            Value = "MMOptionGroup_SweptBackWeir_Compatibility_Option_2",
                            Values = {
								new CxvMultiMapValue {
									Variable = "compatibility_var3",
                                    Value = "KG-TOWER"
								}
							}
                        },
                        new CxvMultiMapOption {
                            Display = "FRI",
                            Value = "MMOptionGroup_SweptBackWeir_Compatibility_Option_3",
                            Values = {
								new CxvMultiMapValue {
									Variable = "compatibility_var3",
                                    Value = "FRI"
								}
							}
                        }
                    }
                });

            MMExpander_SweptBackWeirs_var3_Property = CxvPropertyDeclaration.Register("MMExpander_SweptBackWeirs_var3",
                typeof(MMRadfrac_ColumnInternals_PicketedSweptBackWeirs_ViewModel),
                new CxvGroupBoxProperty {
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.CASBWEIR.@option_id.@id"
                    }
                });

            // Diameter maps to CA_DIAM; the rest cover the five swept-back weir inputs, with two
            // names for CA_SW_B and two for CA_SW_S.
            DiagramVariables = new Dictionary<string, string>()
            {
                {"Diameter", "CA_DIAM"},
                {"ParallelChordSegment", "CA_SW_B"},
                {"SweptBackWeirChord", "CA_SW_WF"},
                {"AngledChordSegment", "CA_SW_SF"},
                {"SweptBackWeir", "CA_SW_S"},
                {"A", "CA_SW_A"},
                {"S", "CA_SW_S"},
                {"B", "CA_SW_B"}
            };

            // The order here is the order of units in the diagram's unit list.
            FilteredUnitList = new List<string> { "meter", "ft", "cm", "in", "mm" };

            // Factors are meters per unit, so meter is 1 and every conversion goes through meters.
            UnitsDict = new Dictionary<string, double> { { "meter", 1 }, { "ft", 0.3048 }, { "cm", 0.01 }, { "in", 0.0254 }, { "mu", 0.000001 }, { "mm", 0.001 } };
        }
        #endregion Static Constructor
    }
}
