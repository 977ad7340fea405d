/*
 * Backs a reactor vessel geometry setup form. It binds the vessel ID, description, orientation,
 * top and bottom head types and geometry specification to input data paths, and it loads a lazily
 * built PotGeometry model from the case data. OnViewChanged runs Update, which rereads every
 * geometry value through a property watch that records what was read. A later change to any
 * watched value reruns Update with geometry calculation requested. Edit, clear, paste, copy, cut
 * and drag requests raised by PotGeometry are handled here, and they write to the case data or the
 * clipboard; edits are ignored until the first load has finished.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Helpers;
using BelneLia.WpfControls.Engineering;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    public class MMRCSTR_Setup_PotGeometry_ViewModel : CxsDataHelper
    {
        #region PropertyDeclarations

        /// <summary>
        /// Read-only wrapper: the getter returns whatever GetValue yields for the registered
        /// declaration, which carries the data path.
        /// </summary>
        public object txtVesselID { get { return GetValue(txtVesselID_Property); } }
        public static readonly CxvPropertyDeclaration txtVesselID_Property = CxvPropertyDeclaration.Register("txtVesselID", typeof(MMRCSTR_Setup_PotGeometry_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.VESSELID"
        });

        public object txtVesselDescription { get { return GetValue(txtVesselDescription_Property); } }
        public static readonly CxvPropertyDeclaration txtVesselDescription_Property = CxvPropertyDeclaration.Register("txtVesselDescription", typeof(MMRCSTR_Setup_PotGeometry_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.VDESCRIPTION"
        });

        public object PotOrientation_MultiMap { get { return GetValue(PotOrientation_MultiMap_Property); } }
        /// <summary>
        /// Two options, each writing VERTICAL or HORIZONTAL into POTORIENT. UpdateGeometry turns
        /// exactly these two strings into PotGeometry.IsVertical, so the stored values and that
        /// conversion must stay in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration PotOrientation_MultiMap_Property = CxvPropertyDeclaration.Register("PotOrientation_MultiMap", typeof(MMRCSTR_Setup_PotGeometry_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable { Name = "potOrientation_var", DataPath = "@main.Input.POTORIENT" },
            },
            Options = 
            {
                new CxvMultiMapOption { Display = Localization.Properties.Resources.MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical, Value = "potOrientation_var_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue { Variable = "potOrientation_var", Value = "VERTICAL" },
                    },
                },
                new CxvMultiMapOption { Display = Localization.Properties.Resources.MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal, Value = "potOrientation_var_MultiMapOption_2",Values = 
                    {
                        new CxvMultiMapValue { Variable = "potOrientation_var", Value = "HORIZONTAL" },
                    },
                },
            },
        });
        public object cboPotTypeTop_MultiMap { get { return GetValue(cboPotTypeTop_MultiMap_Property); } }

        /// <summary>
        /// Five options, each writing one of ELLIPTICAL, CONICAL, FLAT, HEMISPHERICAL or
        /// TORISPHERICAL into POTTOPHEAD. UpdateGeometry parses this text into a HeadType, so the
        /// stored spelling must match a HeadType name.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPotTypeTop_MultiMap_Property = CxvPropertyDeclaration.Register("cboPotTypeTop_MultiMap", typeof(MMRCSTR_Setup_PotGeometry_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable { Name = "PotTypeTop", DataPath = "@main.Input.POTTOPHEAD"},
            },
            Options = 
            {
                new CxvMultiMapOption { Display = "Elliptical", DisplayResourceKey = "MMBatchSep_Setup_PotTop_Elliptical", Prompt = PromptResources.FILEPNUM_108_Prompt_2205, Value = "PotTypeTop_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue { Variable = "PotTypeTop", Value = "ELLIPTICAL" },
                    },
                },
                new CxvMultiMapOption {Display = "Conical", DisplayResourceKey = "MMBatchSep_Setup_PotTop_Conical",Prompt = PromptResources.FILEPNUM_108_Prompt_2206, Value = "PotTypeTop_MultiMapOption_2",Values = 
                    {
                        new CxvMultiMapValue { Variable = "PotTypeTop", Value = "CONICAL" },
                    },
                },
                new CxvMultiMapOption { Display = "Flat", DisplayResourceKey = "MMBatchSep_Setup_PotTop_Flat",Prompt = PromptResources.FILEPNUM_108_Prompt_2207, Value = "PotTypeTop_MultiMapOption_3",Values = 
                    {
                        new CxvMultiMapValue { Variable = "PotTypeTop", Value = "FLAT" },
                    },
                },
                new CxvMultiMapOption { Display = "Hemispherical", DisplayResourceKey= "MMBatchSep_Setup_PotTop_Hemispherical", Prompt = PromptResources.FILEPNUM_108_Prompt_2208, Value = "PotTypeTop_MultiMapOption_4", Values =
                    {
                        new CxvMultiMapValue { Variable = "PotTypeTop", Value = "HEMISPHERICAL" },
                    },
                },
                new CxvMultiMapOption { Display = "Torispherical",DisplayResourceKey = "MMBatchSep_Setup_PotTop_Torispherical",  Prompt = PromptResources.FILEPNUM_108_Prompt_2209, Value = "PotTypeTop_MultiMapOption_5",  Values = 
                    {
                        new CxvMultiMapValue { Variable = "PotTypeTop", Value = "TORISPHERICAL" },
                    },
                },
            },
        });

        public object cboPotTypeBottom_MultiMap { get { return GetValue(cboPotTypeBottom_MultiMap_Property); } }
        /// <summary>
        /// Same five head values as the top head, written into POTBTMHEAD, without prompts.
        /// IsEnabledCondition ties whether the list is enabled to the logical test on the RSPEC1
        /// node.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPotTypeBottom_MultiMap_Property = CxvPropertyDeclaration.Register("cboPotTypeBottom_MultiMap", typeof(MMRCSTR_Setup_PotGeometry_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable { Name = "PotTypeBottom", DataPath = "@main.Input.POTBTMHEAD"},
            },
            Options = 
            {
                new CxvMultiMapOption { Display = "Elliptical", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Elliptical", Value = "PotTypeBottom_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "ELLIPTICAL" },
                    },
                },
                new CxvMultiMapOption {Display = "Conical",DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Conical",  Value = "PotTypeBottom_MultiMapOption_2",Values = 
                    {
                        new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "CONICAL" },
                    },
                },
                new CxvMultiMapOption { Display = "Flat", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Flat", Value = "PotTypeBottom_MultiMapOption_3",Values = 
                    {
                        new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "FLAT" },
                    },
                },
                new CxvMultiMapOption { Display = "Hemispherical", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Hemispherical",Value = "PotTypeBottom_MultiMapOption_4", Values =
                    {
                        new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "HEMISPHERICAL" },
                    },
                },
                new CxvMultiMapOption { Display = "Torispherical", DisplayResourceKey = "MMBatchSep_Setup_PotBottom_Torispherical",Value = "PotTypeBottom_MultiMapOption_5", Values = 
                    {
                        new CxvMultiMapValue { Variable = "PotTypeBottom", Value = "TORISPHERICAL" },
                    },
                },
            },
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.RSPEC1"
            },
        });
        public object ogrGeoSpec_MultiMap { get { return GetValue(ogrGeoSpec_MultiMap_Property); } }
        /// <summary>
        /// Chooses which two of diameter, tangent-to-tangent length and volume are entered, by
        /// storing DL, DV or LV. UpdateGeometry disables the third quantity and marks it
        /// calculated.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrGeoSpec_MultiMap_Property = CxvPropertyDeclaration.Register("ogrGeoSpec_MultiMap", typeof(MMRCSTR_Setup_PotGeometry_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable {Name = "ogrGeoSpec", DataPath = "@main.Input.GEOMETRYSPEC"},
            },
            Options = 
            {
                new CxvMultiMapOption { Prompt = PromptResources.FILEPNUM_108_Prompt_2262, Value = "ogrGeoSpec_MultiMapOption_1",Values = 
                    {
                        new CxvMultiMapValue { Variable = "ogrGeoSpec", Value = "DL" },
                    },
                },
                new CxvMultiMapOption {Prompt = PromptResources.FILEPNUM_108_Prompt_1336, Value = "ogrGeoSpec_MultiMapOption_2",Values = 
                    {
                        new CxvMultiMapValue { Variable = "ogrGeoSpec", Value = "DV" },
                    },
                },
                new CxvMultiMapOption { Prompt = PromptResources.FILEPNUM_108_Prompt_1337, Value = "ogrGeoSpec_MultiMapOption_3",Values = 
                    {
                        new CxvMultiMapValue { Variable = "ogrGeoSpec", Value = "LV" },
                    },
                },
            },
        });
        #endregion[PropertyDeclarations]

        /// <summary>
        /// Stays false until the first UpdateGeometry has filled the model;
        /// _potGeometry_InputChanged ignores every event raised before then.
        /// </summary>
        private bool _hasInitilized;
        /// <summary>
        /// Created on the first Update and reused afterwards. Reads in UpdateGeometry that pass it
        /// register their paths, so a change to any of them raises PropertyDependencyChanged.
        /// </summary>
        private CxvPropertyWatch _cxvPropertyWatch;
        private PotGeometry _potGeometry;
        /// <summary>
        /// Built on first access only, so each handler is subscribed exactly once for the life of
        /// this view model.
        /// </summary>
        public PotGeometry PotGeometry
        {
            get
            {
                if (_potGeometry == null)
                {
                    _potGeometry = new PotGeometry(this);
                    _potGeometry.GeometryChanged += _potGeometry_InputChanged;
                    _potGeometry.ClearRequested += _potGeometry_ClearRequested;
                    _potGeometry.CutRequested += _potGeometry_CutRequested;
                    _potGeometry.CopyRequested += _potGeometry_CopyRequested;
                    _potGeometry.PasteRequested += _potGeometry_PasteRequested;
                    _potGeometry.Dragging += _potGeometry_Dragging;
                }
                return _potGeometry;
            }
        }

        private void _potGeometry_Dragging(DependencyObject sender, DraggingEventArgs e)
        {
            // The event is marked handled before the data object is filled and the drag begins.
            e.Handled = true;

            string fullfilePath = ResolvedCxsProvider.Case.CaseFullFilePath;
            IDataObject data = e.DataObject;

            // The drag carries up to three formats: the case file, a selection naming the
            // variable, and plain text. Each ZALDETIA format is added only when it was produced.
            MemoryStream zaldetiaStream = ClipboardHelper.GetZaldetiaFileXml(fullfilePath, GetProductName());
            if (zaldetiaStream != null)
            {
                data.SetData(System.Windows.DataFormats.GetDataFormat("ZALDETIA File Format").Name, zaldetiaStream);
            }
            string zaldetiaSelectionXml = ClipboardHelper.GetZaldetiaSelectionXml(
                new Collection<string> { GetCxsItemMoniker(e.GeometryVariable.DataPath) },
                fullfilePath, GetProductName());
            if (zaldetiaSelectionXml != null)
            {
                data.SetData(System.Windows.DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaSelectionXml);
            }
            // A variable with no value is dragged as an empty text string rather than as a number.
            double? value = e.GeometryVariable.Value;

            data.SetData(DataFormats.Text, value.HasValue ? value.Value.ToString() : string.Empty);
            // Only a copy effect is offered, so a drop never removes the value from this form.
            DragDrop.DoDragDrop(sender, data, DragDropEffects.Copy);
        }
        /// <summary>
        /// Returns "cxs:" followed by the expanded data path, with every "appModelV8" replaced by
        /// "appModel". The copy and cut handlers build the same string inline.
        /// </summary>
        private string GetCxsItemMoniker(string dataPath)
        {
            return "cxs:" + ExpandDataPath(dataPath).Replace("appModelV8", "appModel");
        }
        private void _potGeometry_PasteRequested(object sender, EventArgs e)
        {
            // Clipboard text that is missing or does not parse as a double with the current
            // culture leaves the variable unchanged, because the null-conditional gives null and
            // TryParse then returns false.
            double value;
            if (double.TryParse(ClipboardWrapper.GetData(DataFormats.Text)?.ToString(), out value))
            {
                (sender as GeometryVariable).Value = value;
            }
        }

        /// <summary>
        /// Puts the variable's moniker and its value text on the clipboard, along with the case
        /// file path and product name. A value-less variable gives an empty string, because
        /// Nullable ToString returns "" when there is no value.
        /// </summary>
        private void _potGeometry_CopyRequested(object sender, EventArgs e)
        {
            var variable = sender as GeometryVariable;
            ClipboardHelper.CreateClipboard(new List<string> { "cxs:" + ExpandDataPath(variable.DataPath).Replace("appModelV8", "appModel") }, variable.Value.ToString(),
                ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Builds the same clipboard content as the copy handler.
        /// </summary>
        private void _potGeometry_CutRequested(object sender, EventArgs e)
        {
            var variable = sender as GeometryVariable;
            ClipboardHelper.CreateClipboard(new List<string> { "cxs:" + ExpandDataPath(variable.DataPath).Replace("appModelV8", "appModel") }, variable.Value.ToString(),
                 ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Writes null into the variable's "value" attribute and shows the variable as a default
        /// rather than a user entry.
        /// </summary>
        private void _potGeometry_ClearRequested(object sender, EventArgs e)
        {
            var variable = sender as InputVariable;
            ExpandDataPathAndSet(variable.DataPath, "value", null, null);
            variable.DataSource = DataSource.Default;
        }

        /// <summary>
        /// Writes one edited attribute back to the case data. A null value resets the entry to its
        /// default. A changed value is stored, and a rejected store rolls the control back to the
        /// previous cell value.
        /// </summary>
        private void _potGeometry_InputChanged(object sender, InputChangedEventArgs e)
        {
            if (_hasInitilized)
            {
                var variable = sender as InputVariable;
                // The current cell value is read before any write, so it can serve both for the
                // change test and for rollback.
                var cellValue = ExpandDataPathAndGet(variable.DataPath, e.Attribute);

                // Null means the entry is being cleared. After the write and a full cache refresh,
                // a geometry variable rereads its value so it shows whatever the data now holds as
                // default.
                if (e.Value == null)
                {
                    ExpandDataPathAndSet(variable.DataPath, e.Attribute, e.Value);
                    variable.DataSource = DataSource.Default;
                    ResolvedCxsProvider.UpdateDataCache();
                    if (sender is GeometryVariable)
                    {
                        (sender as GeometryVariable).Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(variable.DataPath, e.Attribute));
                    }
                }
                else if (cellValue == null || cellValue.ToString() != e.Value.ToString())
                {
                    // A failed store puts the old cell value back into the control and refreshes
                    // the whole cache. A successful store refreshes only the expanded RSPEC node
                    // path.
                    if (!ExpandDataPathAndSet(variable.DataPath, e.Attribute, e.Value))
                    {
                        (sender as GeometryVariable).Value = CxsConverter.ValueToDouble(cellValue);
                        ResolvedCxsProvider.UpdateDataCache();
                    }
                    else
                    {
                        ResolvedCxsProvider.UpdateDataCache(ExpandDataPath("@main.CC Nodes.RSPEC"));
                    }
                }
            }
        }

        protected override void OnViewChanged()
        {
            // Loads the model without asking for a calculation. The missing-value checks in
            // UpdateGeometry can still turn one on.
            Update(false);
            base.OnViewChanged();
        }

        /// <summary>
        /// Rebuilds the dependency watch around a full reload. The watch is cleared and its handler
        /// detached before the reads, and reattached only after them, so each call leaves exactly
        /// one subscription covering only the paths read this time.
        /// </summary>
        private void Update(bool geometryCalculation)
        {

            if (_cxvPropertyWatch == null)
            {
                _cxvPropertyWatch = new CxvPropertyWatch();
            }
            else
            {
                _cxvPropertyWatch.PropertyDependencyChanged -= CxvPropertyWatch_PropertyDependencyChanged;
                _cxvPropertyWatch.Clear();
            }

            UpdateGeometry(geometryCalculation);

            _cxvPropertyWatch.PropertyDependencyChanged += CxvPropertyWatch_PropertyDependencyChanged;
        }

        private void UpdateGeometry(bool geometryCalculation)
        {
            // The cache is refreshed first so every read below sees current case data.
            ResolvedCxsProvider.UpdateDataCache();

            // Value and units are read with the watch so that changes to them trigger Update. The
            // unit options list is read without it and is not tracked.
            PotGeometry.Diameter.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(PotGeometry.Diameter.DataPath, "value", null, _cxvPropertyWatch));
            PotGeometry.Diameter.Units = CxsConverter.ValueToString(ExpandDataPathAndGet(PotGeometry.Diameter.DataPath, "uom", null, _cxvPropertyWatch));
            PotGeometry.Diameter.UnitsList = CxsConverter.ValueToUnitsCollection(ExpandDataPathAndGet(PotGeometry.Diameter.DataPath, "uom_options"));
            // Only a stored "1" marks a user entry. Any other value leaves DataSource as it was,
            // and the later checks may reset it.
            if (ExpandDataPathAndGet(PotGeometry.Diameter.DataPath, "user_entered").ToString() == "1")
            {
                PotGeometry.Diameter.DataSource = DataSource.UserInput;
            }

            PotGeometry.TanTanLength.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(PotGeometry.TanTanLength.DataPath, "value", null, _cxvPropertyWatch));
            PotGeometry.TanTanLength.Units = CxsConverter.ValueToString(ExpandDataPathAndGet(PotGeometry.TanTanLength.DataPath, "uom", null, _cxvPropertyWatch));
            PotGeometry.TanTanLength.UnitsList = CxsConverter.ValueToUnitsCollection(ExpandDataPathAndGet(PotGeometry.TanTanLength.DataPath, "uom_options"));
            if (ExpandDataPathAndGet(PotGeometry.TanTanLength.DataPath, "user_entered").ToString() == "1")
            {
                PotGeometry.TanTanLength.DataSource = DataSource.UserInput;
            }

            PotGeometry.Volume.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(PotGeometry.Volume.DataPath, "value", null, _cxvPropertyWatch));
            PotGeometry.Volume.Units = CxsConverter.ValueToString(ExpandDataPathAndGet(PotGeometry.Volume.DataPath, "uom", null, _cxvPropertyWatch));
            PotGeometry.Volume.UnitsList = CxsConverter.ValueToUnitsCollection(ExpandDataPathAndGet(PotGeometry.Volume.DataPath, "uom_options"));
            if (ExpandDataPathAndGet(PotGeometry.Volume.DataPath, "user_entered").ToString() == "1")
            {
                PotGeometry.Volume.DataSource = DataSource.UserInput;
            }

            PotGeometry.ConeHeight.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(PotGeometry.ConeHeight.DataPath, "value", null, _cxvPropertyWatch));
            PotGeometry.ConeHeight.Units = CxsConverter.ValueToString(ExpandDataPathAndGet(PotGeometry.ConeHeight.DataPath, "uom", null, _cxvPropertyWatch));
            PotGeometry.ConeHeight.UnitsList = CxsConverter.ValueToUnitsCollection(ExpandDataPathAndGet(PotGeometry.ConeHeight.DataPath, "uom_options"));
            if (ExpandDataPathAndGet(PotGeometry.ConeHeight.DataPath, "user_entered").ToString() == "1")
            {
                PotGeometry.ConeHeight.DataSource = DataSource.UserInput;
            }
            
            // The two radius ratios are unitless here: only the value and the user_entered flag
            // are read.
            PotGeometry.DishRadiusRatio.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(PotGeometry.DishRadiusRatio.DataPath, "value", null, _cxvPropertyWatch));
            PotGeometry.KnuckeRadiusRatio.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(PotGeometry.KnuckeRadiusRatio.DataPath, "value", null, _cxvPropertyWatch));
            if (ExpandDataPathAndGet(PotGeometry.DishRadiusRatio.DataPath, "user_entered").ToString() == "1")
            {
                PotGeometry.DishRadiusRatio.DataSource = DataSource.UserInput;
            }
            if (ExpandDataPathAndGet(PotGeometry.KnuckeRadiusRatio.DataPath, "user_entered").ToString() == "1")
            {
                PotGeometry.KnuckeRadiusRatio.DataSource = DataSource.UserInput;
            }

            // Enum.Parse is case-sensitive without an ignoreCase argument, so stored text such as
            // TORISPHERICAL must match a HeadType name exactly or it throws.
            PotGeometry.TopHead.Value = (HeadType)Enum.Parse(typeof(HeadType), ExpandDataPathAndGet(PotGeometry.TopHead.DataPath, "value", null, _cxvPropertyWatch).ToString());
            PotGeometry.BottomHead.Value = (HeadType)Enum.Parse(typeof(HeadType), ExpandDataPathAndGet(PotGeometry.BottomHead.DataPath, "value", null, _cxvPropertyWatch).ToString());

            // VERTICAL becomes "True" and HORIZONTAL becomes "False" before bool.Parse; any other
            // stored text makes bool.Parse throw.
            PotGeometry.IsVertical = bool.Parse(ExpandDataPathAndGet("@main.Input.POTORIENT", "value", null, _cxvPropertyWatch).ToString().Replace("HORIZONTAL", "False").Replace("VERTICAL", "True"));
            // The stored text is parsed as a GeoSpec. Two multimap option names are also mapped to
            // DV and LV before parsing.
            PotGeometry.GeoSpec = (GeoSpec)Enum.Parse(typeof(GeoSpec), ExpandDataPathAndGet("@main.Input.GEOMETRYSPEC", "value", null, _cxvPropertyWatch).ToString()
                                    .Replace("ogrGeoSpec_MultiMapOption_2", "DV")
                                    .Replace("ogrGeoSpec_MultiMapOption_3", "LV"));

            // An empty quantity falls back to a default source. If it is also the quantity the
            // chosen spec calculates (diameter for LV, length for DV, volume for DL), a
            // calculation is requested so it gets filled.
            if (!PotGeometry.Diameter.Value.HasValue)
            {
                PotGeometry.Diameter.DataSource = DataSource.Default;
                if (PotGeometry.GeoSpec == GeoSpec.LV)
                {
                    geometryCalculation = true;
                }
            }

            if (!PotGeometry.TanTanLength.Value.HasValue)
            {
                PotGeometry.TanTanLength.DataSource = DataSource.Default;
                if (PotGeometry.GeoSpec == GeoSpec.DV)
                {
                    geometryCalculation = true;
                }
            }
            if (!PotGeometry.Volume.Value.HasValue)
            {
                PotGeometry.Volume.DataSource = DataSource.Default;
                if (PotGeometry.GeoSpec == GeoSpec.DL)
                {
                    geometryCalculation = true;
                }
            }
            

            // The quantity not covered by the spec is disabled and marked calculated. This
            // overrides any Default or UserInput source set above. For example, DV leaves diameter
            // and volume editable and calculates the tangent length.
            switch (PotGeometry.GeoSpec)
            {
                case GeoSpec.DL:
                    PotGeometry.Diameter.IsEnabled = true;
                    PotGeometry.TanTanLength.IsEnabled = true;
                    PotGeometry.Volume.IsEnabled = false;
                    PotGeometry.Volume.DataSource = DataSource.Calculated;
                    break;
                case GeoSpec.DV:
                    PotGeometry.Diameter.IsEnabled = true;
                    PotGeometry.TanTanLength.IsEnabled = false;
                    PotGeometry.TanTanLength.DataSource = DataSource.Calculated;
                    PotGeometry.Volume.IsEnabled = true;
                    break;
                case GeoSpec.LV:
                    PotGeometry.Diameter.IsEnabled = false;
                    PotGeometry.Diameter.DataSource = DataSource.Calculated;
                    PotGeometry.TanTanLength.IsEnabled = true;
                    PotGeometry.Volume.IsEnabled = true;
                    break;
            }

            // From here on, edits from the model are written back by _potGeometry_InputChanged.
            PotGeometry.LoadCompleted = true;
            _hasInitilized = true;
            // HTRANMODE is read with the watch, so switching it reruns Update.
            var htranType=ExpandDataPathAndGet("@main.Input.HTRANMODE", "value", null, _cxvPropertyWatch);
            // Calculates only when asked to, when the spec matches the previous run (or on the
            // first run), and when HTRANMODE is absent or not SHORTCUT. For example, a switch from
            // DL to DV reruns Update with lastSpec "DL", so nothing is calculated in that pass.
            // The next change under DV does calculate.
            if (geometryCalculation && (lastSpec== PotGeometry.GeoSpec.ToString() || lastSpec==null))
            {
                if (htranType is null || htranType.ToString() != "SHORTCUT")
                {
                    PotGeometry.CalculateGeometry();
                }
            }
            // Recorded after the check, so the next run compares against the spec loaded now.
            lastSpec=PotGeometry.GeoSpec.ToString();
        }

        /// <summary>
        /// Any watched value changing reloads everything and requests geometry calculation.
        /// </summary>
        private void CxvPropertyWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            Update(true);
        }

        /// <summary>
        /// Null until the first UpdateGeometry completes; a null value counts as matching the
        /// current spec.
        /// </summary>
        private string lastSpec;
    }
}
