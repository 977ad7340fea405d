/*
 * Backs a heat-transfer settings tab whose controls bind to data paths, and drives a geometry
 * panel through its own code. The static constructor registers one declaration per control. Each
 * declaration says which data path the control uses and how values are mapped: option lists,
 * choices picked by another input, true and false text, and enabled or visible conditions. The
 * public properties read these declarations through GetValue. The geometry panel is created on
 * first use. Its edit, clear, copy, cut, paste and drag events read from or write to data paths.
 * Update runs when the view changes and when a watched value changes; it rebuilds the property
 * watch and reloads the panel's values, units and flags.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// GetValue, ExpandDataPath, ExpandDataPathAndGet, ExpandDataPathAndSet, ResolvedCxsProvider
    /// and GetProductName are all reached through this, and none of them is declared in this class.
    /// </summary>
    public class MMBatchSep_HeatXfer_Config_ViewModel : MMTabPageViewModel
    {
        #region Public Properties

        /// <summary>
        /// Each declaration is assigned once, in the static constructor, by
        /// CxvPropertyDeclaration.Register. The name string passed there matches the wrapper
        /// property of the same name below.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferModel_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboSpecType_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuSpecValue_var_Property;
        public static CxvPropertyDeclaration MMExpander_Rigorous_var1_Property;
        public static CxvPropertyDeclaration JacketGroupBox_var_Property;
        public static readonly CxvPropertyDeclaration chkJacketHeating_var_Property;
        public static readonly CxvPropertyDeclaration chkJacketCooling_var_Property;
        public static readonly CxvPropertyDeclaration chkJacketCvrBtm_var_Property;
        public static readonly CxvPropertyDeclaration JktInitModeGrp_MultiMap_Property;
        public static readonly CxvPropertyDeclaration chkCoilsHeating_var_Property;
        public static readonly CxvPropertyDeclaration chkCoilsCooling_var_Property;
        public static readonly CxvPropertyDeclaration HeatXferArea_var_Property;
        public static readonly CxvPropertyDeclaration CoilsInitModeGrp_MultiMap_Property;
        public static readonly CxvPropertyDeclaration chkExtExchHeating_var_Property;
        public static readonly CxvPropertyDeclaration chkExtExchCooling_var_Property;
        public static readonly CxvPropertyDeclaration ExtExchHeatXferArea_var_Property;
        public static readonly CxvPropertyDeclaration ExtHxInitModeGrp_MultiMap_Property;
        public static readonly CxvPropertyDeclaration chkModelLoss_var_Property;
        public static readonly CxvPropertyDeclaration chkModelCapacity_var_Property;

        public object HeatXferModel_MultiMap
        {
            get { return GetValue(HeatXferModel_MultiMap_Property); }
        }

        public object cboSpecType_MultiMap
        {
            get { return GetValue(cboSpecType_MultiMap_Property); }
        }

        public object lbtuSpecValue_var
        {
            get { return GetValue(lbtuSpecValue_var_Property); }
        }

        /// <summary>
        /// A group box with no data path of its own; only its enabled state is declared, from the
        /// HXFERFLD node.
        /// </summary>
        public object MMExpander_Rigorous_var1
        {
            get { return GetValue(MMExpander_Rigorous_var1_Property); }
        }

        /// <summary>
        /// A group box enabled by the POTVERTICAL node.
        /// </summary>
        public object JacketGroupBox_var
        {
            get { return GetValue(JacketGroupBox_var_Property); }
        }

        public object chkJacketHeating_var
        {
            get { return GetValue(chkJacketHeating_var_Property); }
        }

        public object chkJacketCooling_var
        {
            get { return GetValue(chkJacketCooling_var_Property); }
        }

        public object chkJacketCvrBtm_var
        {
            get { return GetValue(chkJacketCvrBtm_var_Property); }
        }

        public object JktInitModeGrp_MultiMap
        {
            get { return GetValue(JktInitModeGrp_MultiMap_Property); }
        }

        public object chkCoilsHeating_var
        {
            get { return GetValue(chkCoilsHeating_var_Property); }
        }

        public object chkCoilsCooling_var
        {
            get { return GetValue(chkCoilsCooling_var_Property); }
        }

        public object HeatXferArea_var
        {
            get { return GetValue(HeatXferArea_var_Property); }
        }

        public object CoilsInitModeGrp_MultiMap
        {
            get { return GetValue(CoilsInitModeGrp_MultiMap_Property); }
        }

        public object chkExtExchHeating_var
        {
            get { return GetValue(chkExtExchHeating_var_Property); }
        }

        public object chkExtExchCooling_var
        {
            get { return GetValue(chkExtExchCooling_var_Property); }
        }

        public object ExtExchHeatXferArea_var
        {
            get { return GetValue(ExtExchHeatXferArea_var_Property); }
        }

        public object ExtHxInitModeGrp_MultiMap
        {
            get { return GetValue(ExtHxInitModeGrp_MultiMap_Property); }
        }

        public object chkModelLoss_var
        {
            get { return GetValue(chkModelLoss_var_Property); }
        }

        /// <summary>
        /// Unlike the other checkboxes here, this one stores TRUE or FALSE rather than 1 or 0.
        /// </summary>
        public object chkModelCapacity_var
        {
            get { return GetValue(chkModelCapacity_var_Property); }
        }
        #endregion Public Properties

        #region HeatXferGeometry Handling

        /// <summary>
        /// Stays null until the HeatXferGeometry property is first read.
        /// </summary>
        private Controls.HeatXferGeometry _heatXferGeometry = null;
        /// <summary>
        /// Created on the first Update and then cleared, not replaced, on later ones. Only the
        /// reads that are given this watch register with it; the uom_options and user_entered reads
        /// are not given it.
        /// </summary>
        private CxvPropertyWatch _cxvPropertyWatch = null;
        public BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls.HeatXferGeometry HeatXferGeometry
        {
            get
            {
                // Creating the panel lazily, in one place, means the six handlers are attached
                // exactly once, to the same instance that the view and UpdateGeometry both use.
                if (_heatXferGeometry == null)
                {
                    _heatXferGeometry = new BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls.HeatXferGeometry();
                    _heatXferGeometry.GeometryChanged += _heatXferGeometry_InputChanged;
                    _heatXferGeometry.ClearRequested += _heatXferGeometry_clearRequested;
                    _heatXferGeometry.CutRequested += _heatXferGeometry_CutRequested;
                    _heatXferGeometry.CopyRequested += _heatXferGeometry_CopyRequested;
                    _heatXferGeometry.PasteRequested += _heatXferGeometry_PasteRequested;
                    _heatXferGeometry.Dragging += _heatXferGeometry_Dragging;
                }
                return _heatXferGeometry;
            }
        }

        /// <summary>
        /// Offers up to three data formats for the dragged geometry variable and starts a drag that
        /// allows only copying. The event is marked handled before the payload is built.
        /// </summary>
        private void _heatXferGeometry_Dragging(DependencyObject sender, DraggingEventArgs e)
        {
            e.Handled = true;

            // Prepare for the drag operation.
            //
            string casePath = this.ResolvedCxsProvider.Case.CaseFullFilePath;

            // The data object comes with the event, and the formats are added to it rather than to
            // a new object.
            IDataObject data = e.DataObject;

            // Set the ZALDETIA File Format
            //
            MemoryStream zaldetiaFileStream = ClipboardHelper.GetZaldetiaFileXml(casePath, this.GetProductName());
            // The ZALDETIA file format is added only when the helper returns a stream. If it returns
            // null, that format is left out and the other formats are still offered.
            if (zaldetiaFileStream != null)
            {
                // GetDataFormat returns the format registered under that name, registering it if
                // it is new. Only its Name is used as the key.
                data.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, zaldetiaFileStream);
            }

            // Set the ZALDETIA Format
            //
            string zaldetiaXml = ClipboardHelper.GetZaldetiaSelectionXml(
                new Collection<string>() { GetCxsItemMoniker(e.GeometryVariable.DataPath) },
                casePath,
                this.GetProductName());
            // The ZALDETIA selection format is added only when XML comes back. It names a single item,
            // the moniker of the dragged variable.
            if (zaldetiaXml != null)
            {
                data.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaXml);
            }
            

            // Set the value
            data.SetData(DataFormats.Text, e.GeometryVariable.Value.HasValue ? e.GeometryVariable.Value.Value.ToString() : string.Empty);

            // Do the drag operation.
            DragDrop.DoDragDrop(sender as DependencyObject, data, DragDropEffects.Copy);
        }

        /// <summary>
        /// Prefixes cxs: to the expanded path and replaces every appModelV8 with appModel. For
        /// example, an expansion of A.appModelV8.B gives cxs:A.appModel.B. The copy and cut
        /// handlers build the same string inline.
        /// </summary>
        private string GetCxsItemMoniker(string dataPath)
        {
            return "cxs:" + this.ExpandDataPath(dataPath).Replace("appModelV8", "appModel");
        }

        /// <summary>
        /// Accepts pasted text only when it parses as a double in the current culture. Missing
        /// text, null or non-numeric text fail TryParse and leave the variable unchanged.
        /// </summary>
        void _heatXferGeometry_PasteRequested(object sender, EventArgs e)
        {
            double newValue;
            if (double.TryParse(ClipboardWrapper.GetData(DataFormats.Text)?.ToString(), out newValue))
                (sender as GeometryVariable).Value = newValue;
        }

        /// <summary>
        /// Puts a one-item moniker list and the value text on the clipboard. For an empty nullable
        /// Value, ToString gives an empty string, so no exception is raised here for a missing
        /// value.
        /// </summary>
        void _heatXferGeometry_CopyRequested(object sender, EventArgs e)
        {
            var gv = sender as GeometryVariable;
            List<string> cxsItems = new List<string>() { "cxs:" + this.ExpandDataPath(gv.DataPath).Replace("appModelV8", "appModel") };

            ClipboardHelper.CreateClipboard(cxsItems, gv.Value.ToString(), this.ResolvedCxsProvider.Case.CaseFullFilePath, this.GetProductName());
        }

        /// <summary>
        /// Builds exactly the same clipboard content as the copy handler, from the same moniker and
        /// value text.
        /// </summary>
        void _heatXferGeometry_CutRequested(object sender, EventArgs e)
        {
            var gv = sender as GeometryVariable;
            List<string> cxsItems = new List<string>() { "cxs:" + this.ExpandDataPath(gv.DataPath).Replace("appModelV8", "appModel") };

            ClipboardHelper.CreateClipboard(cxsItems, gv.Value.ToString(), this.ResolvedCxsProvider.Case.CaseFullFilePath, this.GetProductName());
        }

        /// <summary>
        /// Writes null as the value and null units, then marks the variable as showing default
        /// data. Unlike the null branch of the input handler, this path does not refresh the data
        /// cache or call Update.
        /// </summary>
        void _heatXferGeometry_clearRequested(object sender, EventArgs e)
        {
            var gv = sender as InputVariable;
            this.ExpandDataPathAndSet(gv.DataPath, "value", null, null);
            gv.DataSource = DataSource.Default;
            
        }

        /// <summary>
        /// Writes an edit from the geometry panel back to the data. A non-null value is written
        /// when the old value is null or their text forms differ. Equal text, such as 2 and "2",
        /// counts as no change.
        /// </summary>
        void _heatXferGeometry_InputChanged(object sender, InputChangedEventArgs e)
        {
            //if the new value is diffent from the old value
            object currentValue = this.ExpandDataPathAndGet((sender as InputVariable).DataPath, e.Attribute);
            // Example: a current value of 4 with an edit of 5 is written, and a current null with
            // an edit of 5 is written too. A null edit skips this branch and goes to the clearing
            // branch below.
            if (e.Value != null && (currentValue == null || currentValue.ToString() != e.Value.ToString()))
            {
                bool ok = true;
                // A unit change is not written to the uom attribute on its own. Instead it writes
                // the value attribute, passing the new unit text together with the panel's current
                // number.
                if ( e.Attribute.Equals("uom", StringComparison.OrdinalIgnoreCase) )
                {
                    ok = this.ExpandDataPathAndSet((sender as InputVariable).DataPath, "value", e.Value.ToString(),
                        (sender as GeometryVariable).Value);
                }
                else
                {
                    // Any other attribute is written directly under its own name.
                    ok = this.ExpandDataPathAndSet((sender as InputVariable).DataPath, e.Attribute, e.Value);
                }
                // When the write is rejected, the data cache and the panel are reloaded, so the
                // panel is refilled from the stored data and does not keep the refused edit.
                if (!ok)
                {
                    this.ResolvedCxsProvider.UpdateDataCache();
                    Update();
                }
            }
            else if (e.Value == null)
            {
                // Reached only when the edit is null. It clears the value and units, resets the
                // source to default, then always refreshes. A non-null edit equal to the current
                // value matches neither branch and does nothing.
                InputVariable gv = sender as InputVariable;
                this.ExpandDataPathAndSet(gv.DataPath, "value", null, null);
                gv.DataSource = DataSource.Default;
                this.ResolvedCxsProvider.UpdateDataCache();
                Update();
            }
        }
        #endregion HeatXferGeometry Handling

        /// <summary>
        /// Adds nothing to the base behaviour and only forwards the call.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Reloads the geometry panel before the base class handles the view change.
        /// </summary>
        protected override void OnViewChanged()
        {
            Update();
            base.OnViewChanged();
        }


        /// <summary>
        /// Reuses one watch. The handler is detached before Clear, then UpdateGeometry registers
        /// fresh reads, and only then is the handler attached again. Without the detach, each call
        /// would add another subscription, and one change would run Update several times.
        /// </summary>
        private void Update()
        {
            
            // The first call creates the watch, so there is no handler to detach yet.
            if (_cxvPropertyWatch == null)
            {
                _cxvPropertyWatch = new CxvPropertyWatch();
            }
            else
            {
                _cxvPropertyWatch.PropertyDependencyChanged -= CxvPropertyWatch_PropertyDependencyChanged;
                _cxvPropertyWatch.Clear();
            }
            UpdateGeometry();
            _cxvPropertyWatch.PropertyDependencyChanged += CxvPropertyWatch_PropertyDependencyChanged;
        }

        /// <summary>
        /// Copies the value, units, unit options and user-entered flag of five geometry variables
        /// into the panel, then sets the mode, orientation and six heating or cooling flags. If the
        /// top jacket height has no value, no units and no unit list, the method returns before
        /// reading anything else, and the other variables and flags keep their earlier contents.
        /// </summary>
        private void UpdateGeometry()
        {
            // Top Jacket
            HeatXferGeometry.JacketTopHeight.Value = CxsConverter.ValueToDouble(
                                    this.ExpandDataPathAndGet(HeatXferGeometry.JacketTopHeight.DataPath, "value",null,_cxvPropertyWatch));
            // The caption is a resource string, set on every reload.
            HeatXferGeometry.JacketTopHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Jacket_top_height;
            HeatXferGeometry.JacketTopHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(HeatXferGeometry.JacketTopHeight.DataPath, "uom", null, _cxvPropertyWatch));
            // Unit options are read without the watch, unlike value and uom.
            HeatXferGeometry.JacketTopHeight.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(HeatXferGeometry.JacketTopHeight.DataPath, "uom_options"));
            
            // All three must be empty for the early return. For example, a null value with units
            // "ft" still goes on to load the rest.
            if (!HeatXferGeometry.JacketTopHeight.Value.HasValue && string.IsNullOrEmpty ( HeatXferGeometry.JacketTopHeight.Units) && HeatXferGeometry.JacketTopHeight.UnitsList == null)
            {
                return;
            }
            else if (this.ExpandDataPathAndGet(HeatXferGeometry.JacketTopHeight.DataPath, "user_entered").ToString() == "1")
            {
                // The source becomes UserInput only when user_entered reads "1". Any other text
                // leaves the source as it was, for example Default after a clear.
                HeatXferGeometry.JacketTopHeight.DataSource = DataSource.UserInput;
            }
            //Bottom Jacket
            HeatXferGeometry.JacketBottomHeight.Value = CxsConverter.ValueToDouble(
                                                            this.ExpandDataPathAndGet(HeatXferGeometry.JacketBottomHeight.DataPath, "value",null,_cxvPropertyWatch));
            HeatXferGeometry.JacketBottomHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(HeatXferGeometry.JacketBottomHeight.DataPath, "uom", null, _cxvPropertyWatch));
            HeatXferGeometry.JacketBottomHeight.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(HeatXferGeometry.JacketBottomHeight.DataPath, "uom_options"));
            // Uses the same user_entered rule as the top jacket height.
            if (this.ExpandDataPathAndGet(HeatXferGeometry.JacketBottomHeight.DataPath, "user_entered").ToString() == "1")
            {
                HeatXferGeometry.JacketBottomHeight.DataSource = DataSource.UserInput;
            }
            //Top Coil
            HeatXferGeometry.CoilTopHeight.Value = CxsConverter.ValueToDouble(
                                                        this.ExpandDataPathAndGet(HeatXferGeometry.CoilTopHeight.DataPath, "value", null, _cxvPropertyWatch)); 
            HeatXferGeometry.CoilTopHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Coil_top_height;
            HeatXferGeometry.CoilTopHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(HeatXferGeometry.CoilTopHeight.DataPath, "uom", null, _cxvPropertyWatch));
            HeatXferGeometry.CoilTopHeight.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(HeatXferGeometry.CoilTopHeight.DataPath, "uom_options"));
            if (this.ExpandDataPathAndGet(HeatXferGeometry.CoilTopHeight.DataPath, "user_entered").ToString() == "1")
            {
                // Uses the same user_entered rule, applied to the top coil height.
                HeatXferGeometry.CoilTopHeight.DataSource = DataSource.UserInput;
            }
            //Bottom Coil
            HeatXferGeometry.CoilBottomHeight.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(HeatXferGeometry.CoilBottomHeight.DataPath, "value",null,_cxvPropertyWatch));
            HeatXferGeometry.CoilBottomHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Coil_bottom_height;
            HeatXferGeometry.CoilBottomHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(HeatXferGeometry.CoilBottomHeight.DataPath, "uom", null, _cxvPropertyWatch));
            HeatXferGeometry.CoilBottomHeight.UnitsList = CxsConverter.ValueToUnitsCollection( this.ExpandDataPathAndGet(HeatXferGeometry.CoilBottomHeight.DataPath, "uom_options"));
            if (this.ExpandDataPathAndGet(HeatXferGeometry.CoilBottomHeight.DataPath, "user_entered").ToString() == "1")
            {
                // Uses the same user_entered rule, applied to the bottom coil height.
                HeatXferGeometry.CoilBottomHeight.DataSource = DataSource.UserInput;
            }
            //Recirculation
            HeatXferGeometry.RecirculationRate.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(HeatXferGeometry.RecirculationRate.DataPath, "value", null, _cxvPropertyWatch));
            HeatXferGeometry.RecirculationRate.Caption = TormedorResources.MMBatchSep_HeatXfer_Recirculation_Rate;
            HeatXferGeometry.RecirculationRate.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(HeatXferGeometry.RecirculationRate.DataPath, "uom", null, _cxvPropertyWatch));
            HeatXferGeometry.RecirculationRate.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(HeatXferGeometry.RecirculationRate.DataPath, "uom_options"));
            if (this.ExpandDataPathAndGet(HeatXferGeometry.RecirculationRate.DataPath, "user_entered").ToString() == "1")
            {
                // Uses the same user_entered rule, applied to the recirculation rate.
                HeatXferGeometry.RecirculationRate.DataSource = DataSource.UserInput;
            }
            // The mode text becomes a boolean by replacing SHORTCUT with False and DETAILED with
            // True before bool.Parse. For example, DETAILED gives true. These are the two values
            // that the HeatXferModel options write.
            HeatXferGeometry.IsRigorous = bool.Parse(this.ExpandDataPathAndGet("@main.Input.H_TRANS_MODE", "value",null,_cxvPropertyWatch).ToString().Replace("SHORTCUT", "False").Replace("DETAILED", "True"));
            // The orientation maps the same way: HORIZONTAL gives false and VERTICAL gives true.
            HeatXferGeometry.IsVertical = bool.Parse(this.ExpandDataPathAndGet("@main.Input.ORIENTATION", "value",null,_cxvPropertyWatch).ToString().Replace("HORIZONTAL", "False").Replace("VERTICAL", "True"));
            // The six flags are read, through the watch, from the same paths the checkbox
            // declarations bind, which ties the panel's drawing to those checkboxes.
            HeatXferGeometry.HasJacketHeating = CxsConverter.ValueToBoolean( this.ExpandDataPathAndGet("@main.Input.JA_HEATING", "value",null,_cxvPropertyWatch));
            HeatXferGeometry.HasJacketCooling = CxsConverter.ValueToBoolean ( this.ExpandDataPathAndGet("@main.Input.JA_COOLING","value",null,_cxvPropertyWatch));
            HeatXferGeometry.JacketCoverBottom = CxsConverter.ValueToBoolean ( this.ExpandDataPathAndGet("@main.Input.JA_COVERSHD", "value",null,_cxvPropertyWatch));
            HeatXferGeometry.HasCoilHeating = CxsConverter.ValueToBoolean ( this.ExpandDataPathAndGet("@main.Input.COILSHEATING", "value",null,_cxvPropertyWatch));
            HeatXferGeometry.HasCoilCooling = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.COILSCOOLING", "value", null, _cxvPropertyWatch));
            HeatXferGeometry.HasExternalHeating = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.EXTHXHEATING", "value", null, _cxvPropertyWatch));
            HeatXferGeometry.HasExternalCooling = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.EXTHXCOOLING", "value", null, _cxvPropertyWatch));

        }

        /// <summary>
        /// Any change the watch reports runs the whole Update: it clears the watch, reloads the
        /// panel and subscribes again.
        /// </summary>
        private void CxvPropertyWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            Update();
        }
 
        #region constructor

        /// <summary>
        /// Instance setup is lazy: the geometry panel is created on first access and the watch on
        /// the first Update.
        /// </summary>
        public MMBatchSep_HeatXfer_Config_ViewModel()
        {
        }

        #endregion
 
        #region Property Declarations

        /// <summary>
        /// Runs once per type, before any instance exists. propName and ownerType are reassigned in
        /// every block. Each Register call uses the values they hold at that moment, so the name
        /// and its declaration must be set in the same block.
        /// </summary>
        static MMBatchSep_HeatXfer_Config_ViewModel()
        {
            #region HeatXferModel_MultiMap Initialization

            string propName = "HeatXferModel_MultiMap";
            Type ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Each option pairs a display text with the value it writes to the variable named
            // HeatXferModel, which maps to @main.Input.H_TRANS_MODE.
            CxvMultiMapProperty HeatXferModel_PropRef = new CxvMultiMapProperty();
            HeatXferModel_PropRef.Variables.Add(new CxvMultiMapVariable()
            {
                Name= "HeatXferModel" ,
                DataPath = "@main.Input.H_TRANS_MODE"

            });
            // The option's Value is its own key. The data value is the one inside Values.
            HeatXferModel_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Display = TormedorResources.MMBatchSep_HeatXfer_Config_Shortcut,
                    Value = "HeatXferModel_MultiMap_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="HeatXferModel", Value="SHORTCUT"
                        }
                    }
                });

            HeatXferModel_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Display = TormedorResources.MMBatchSep_HeatXfer_Config_Rigorous,
                    Value = "HeatXferModel_MultiMap_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="HeatXferModel", Value="DETAILED"
                        }
                    }
                });

            HeatXferModel_MultiMap_Property = CxvPropertyDeclaration.Register(propName, ownerType, HeatXferModel_PropRef);

            #endregion HeatXferModel_MultiMap
            #region cboSpecType_MultiMap Initialization


            propName = "cboSpecType_MultiMap";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // A selector holds choices, each with its own conditions. When CONFIG is COLUMN, the
            // list is Duty, mass boilup rate and mole boilup rate; when it is POT, the list is
            // Duty and Temperature.
            CxvPropertySelector cboSpecType_MultiMap_var_PropRef = new CxvPropertySelector();

            CxvPropertyChoice cboSpecType_MultiMap_var_Choice1 = new CxvPropertyChoice();

            cboSpecType_MultiMap_var_Choice1.Conditions.Add(new CxvLogicalTest()
            {
                DataPath = "@main.Input.CONFIG",
                Value = "COLUMN",
                Operator = CxvLogicalOperator.Equal
            });

            CxvMultiMapProperty cboSpecType_MultiMap_var_Choice1_PropRef = new CxvMultiMapProperty();

            cboSpecType_MultiMap_var_Choice1_PropRef.Variables.Add(new CxvMultiMapVariable()
            {

                Name = "cboSpecType",
                DataPath = "@main.Input.HT_SPEC"

            });
            cboSpecType_MultiMap_var_Choice1_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Display = "Duty",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_Config_Duty" ,
                    Value = "cboSpecType_MultiMap_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="cboSpecType", Value="DUTY"
                        }
                    }
                });

            cboSpecType_MultiMap_var_Choice1_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Display = "Mass boilup rate",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_Config_MassBoilupRate",
                    Value = "cboSpecType_MultiMap_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="cboSpecType", Value="MASS-BR"
                        }
                    }
                });

            cboSpecType_MultiMap_var_Choice1_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Display = "Mole boilup rate",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_Config_MoleBoilupRate",
                    Value = "cboSpecType_MultiMap_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="cboSpecType", Value="MOLE-BR"
                        }
                    }
                });

            // This condition names only a node path, with no Value or Operator, unlike the choice
            // conditions above.
            cboSpecType_MultiMap_var_Choice1_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HTCONFIG1"
            };

            cboSpecType_MultiMap_var_Choice1.Property = cboSpecType_MultiMap_var_Choice1_PropRef;

            cboSpecType_MultiMap_var_PropRef.Choices.Add(cboSpecType_MultiMap_var_Choice1);
            CxvPropertyChoice cboSpecType_MultiMap_var_Choice2 = new CxvPropertyChoice();

            cboSpecType_MultiMap_var_Choice2.Conditions.Add(new CxvLogicalTest()
            {
                DataPath = "@main.Input.CONFIG",
                Value = "POT",
                Operator = CxvLogicalOperator.Equal
            });

            CxvMultiMapProperty cboSpecType_MultiMap_var_Choice2_PropRef = new CxvMultiMapProperty();

            cboSpecType_MultiMap_var_Choice2_PropRef.Variables.Add(new CxvMultiMapVariable()
            {

                Name = "cboSpecType",
                DataPath = "@main.Input.HT_SPEC"

            });
            cboSpecType_MultiMap_var_Choice2_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Display = "Duty", DisplayResourceKey = "MMBatchSep_HeatXfer_Config_Duty",
                    Value = "cboSpecType_MultiMap_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="cboSpecType", Value="DUTY"
                        }
                    }
                });

            cboSpecType_MultiMap_var_Choice2_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Display = "Temperature", DisplayResourceKey = "MMBatchSep_HeatXfer_Config_Temperature",
                    Value = "cboSpecType_MultiMap_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="cboSpecType", Value="TEMPERATURE"
                        }
                    }
                });

            cboSpecType_MultiMap_var_Choice2_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HTCONFIG1"
            };

            cboSpecType_MultiMap_var_Choice2.Property = cboSpecType_MultiMap_var_Choice2_PropRef;

            cboSpecType_MultiMap_var_PropRef.Choices.Add(cboSpecType_MultiMap_var_Choice2);
            cboSpecType_MultiMap_Property = CxvPropertyDeclaration.Register(propName, ownerType, cboSpecType_MultiMap_var_PropRef);

            #endregion cboSpecType_MultiMap
            #region lbtuSpecValue_var Initialization


            propName = "lbtuSpecValue_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Chooses the variable from HT_SPEC: DUTY gives HT_DUTY, MASS-BR gives HT_MASSBR,
            // MOLE-BR gives HT_MOLEBR and TEMPERATURE gives HT_TEMP. These four texts are exactly
            // the ones the spec-type options write, so a new spec option needs a matching choice
            // here.
            CxvPropertySelector lbtuSpecValue_var_PropRef = new CxvPropertySelector();

            CxvPropertyChoice lbtuSpecValue_var_Choice1 = new CxvPropertyChoice();

            lbtuSpecValue_var_Choice1.Conditions.Add(new CxvLogicalTest()
            {
                DataPath = "@main.Input.HT_SPEC",
                Value = "DUTY",
                Operator = CxvLogicalOperator.Equal
            });

            CxvVariableProperty lbtuSpecValue_var_Choice1_PropRef = new CxvVariableProperty()
            {
                DataPath = "@main.Input.HT_DUTY"
            };
            // Every one of the four choices carries the same enabled condition as the spec-type
            // list, the HTCONFIG1 node.
            lbtuSpecValue_var_Choice1_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HTCONFIG1"
            };

            lbtuSpecValue_var_Choice1.Property = lbtuSpecValue_var_Choice1_PropRef;

            lbtuSpecValue_var_PropRef.Choices.Add(lbtuSpecValue_var_Choice1);
            CxvPropertyChoice lbtuSpecValue_var_Choice2 = new CxvPropertyChoice();

            lbtuSpecValue_var_Choice2.Conditions.Add(new CxvLogicalTest()
            {
                DataPath = "@main.Input.HT_SPEC",
                Value = "MASS-BR",
                Operator = CxvLogicalOperator.Equal
            });

            CxvVariableProperty lbtuSpecValue_var_Choice2_PropRef = new CxvVariableProperty()
            {
                DataPath = "@main.Input.HT_MASSBR"
            };
            lbtuSpecValue_var_Choice2_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HTCONFIG1"
            };

            lbtuSpecValue_var_Choice2.Property = lbtuSpecValue_var_Choice2_PropRef;

            lbtuSpecValue_var_PropRef.Choices.Add(lbtuSpecValue_var_Choice2);
            CxvPropertyChoice lbtuSpecValue_var_Choice3 = new CxvPropertyChoice();

            lbtuSpecValue_var_Choice3.Conditions.Add(new CxvLogicalTest()
            {
                DataPath = "@main.Input.HT_SPEC",
                Value = "MOLE-BR",
                Operator = CxvLogicalOperator.Equal
            });

            CxvVariableProperty lbtuSpecValue_var_Choice3_PropRef = new CxvVariableProperty()
            {
                DataPath = "@main.Input.HT_MOLEBR"
            };
            lbtuSpecValue_var_Choice3_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HTCONFIG1"
            };

            lbtuSpecValue_var_Choice3.Property = lbtuSpecValue_var_Choice3_PropRef;

            lbtuSpecValue_var_PropRef.Choices.Add(lbtuSpecValue_var_Choice3);
            CxvPropertyChoice lbtuSpecValue_var_Choice4 = new CxvPropertyChoice();

            lbtuSpecValue_var_Choice4.Conditions.Add(new CxvLogicalTest()
            {
                DataPath = "@main.Input.HT_SPEC",
                Value = "TEMPERATURE",
                Operator = CxvLogicalOperator.Equal
            });

            CxvVariableProperty lbtuSpecValue_var_Choice4_PropRef = new CxvVariableProperty()
            {
                DataPath = "@main.Input.HT_TEMP"
            };
            lbtuSpecValue_var_Choice4_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HTCONFIG1"
            };

            lbtuSpecValue_var_Choice4.Property = lbtuSpecValue_var_Choice4_PropRef;

            lbtuSpecValue_var_PropRef.Choices.Add(lbtuSpecValue_var_Choice4);
            lbtuSpecValue_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, lbtuSpecValue_var_PropRef);

            #endregion lbtuSpecValue_var
            #region MMExpander_Rigorous_var1 Initialization


            propName = "MMExpander_Rigorous_var1";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Declares only an enabled condition, with no data path.
            CxvGroupBoxProperty MMExpander_Rigorous_var1_PropRef = new CxvGroupBoxProperty();

            MMExpander_Rigorous_var1_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HXFERFLD"
            };

            MMExpander_Rigorous_var1_Property = CxvPropertyDeclaration.Register(propName, ownerType, MMExpander_Rigorous_var1_PropRef);

            #endregion MMExpander_Rigorous_var1
            #region JacketGroupBox_var Initialization


            propName = "JacketGroupBox_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Enabled by the POTVERTICAL node, with no data path.
            CxvGroupBoxProperty JacketGroupBox_var_PropRef = new CxvGroupBoxProperty();

            JacketGroupBox_var_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.POTVERTICAL"
            };

            JacketGroupBox_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, JacketGroupBox_var_PropRef);

            #endregion JacketGroupBox_var
            #region chkJacketHeating_var Initialization


            propName = "chkJacketHeating_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // A ticked box is stored as "1" and a cleared one as "0".
            CxvBooleanProperty chkJacketHeating_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.JA_HEATING",
                TrueValue = "1",
                FalseValue = "0"
            };

            chkJacketHeating_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkJacketHeating_var_PropRef);

            #endregion chkJacketHeating_var
            #region chkJacketCooling_var Initialization


            propName = "chkJacketCooling_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            CxvBooleanProperty chkJacketCooling_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.JA_COOLING",
                TrueValue = "1",
                FalseValue = "0"
            };

            chkJacketCooling_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkJacketCooling_var_PropRef);

            #endregion chkJacketCooling_var
            #region chkJacketCvrBtm_var Initialization


            propName = "chkJacketCvrBtm_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            CxvBooleanProperty chkJacketCvrBtm_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.JA_COVERSHD",
                TrueValue = "1",
                FalseValue = "0"
            };
            // Besides its own data path, this checkbox has an enabled condition, the JACKCVR node.
            chkJacketCvrBtm_var_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.JACKCVR"
            };

            chkJacketCvrBtm_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkJacketCvrBtm_var_PropRef);

            #endregion chkJacketCvrBtm_var
            #region JktInitModeGrp_MultiMap Initialization


            propName = "JktInitModeGrp_MultiMap";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Visibility, not enabled state, is conditioned here. The two options carry no Display
            // text and write the numbers 1 and 0, not the strings the checkboxes use.
            CxvMultiMapProperty JktInitModeGrp_MultiMap_PropRef = new CxvMultiMapProperty();
            JktInitModeGrp_MultiMap_PropRef.IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.JHINIMODE"
            };

            JktInitModeGrp_MultiMap_PropRef.Variables.Add(new CxvMultiMapVariable()
            {
                Name= "JktInitMode" ,
                DataPath = "@main.Input.HTMODEJACKET"

            });
            JktInitModeGrp_MultiMap_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Value = "JktInitMode_MultiMap_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Option 1 writes 1 and option 2 writes 0 to HTMODEJACKET.
                            Variable ="JktInitMode", Value=1
                        }
                    }
                });

            JktInitModeGrp_MultiMap_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Value = "JktInitMode_MultiMap_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="JktInitMode", Value=0
                        }
                    }
                });

            JktInitModeGrp_MultiMap_Property = CxvPropertyDeclaration.Register(propName, ownerType, JktInitModeGrp_MultiMap_PropRef);

            #endregion JktInitModeGrp_MultiMap
            #region chkCoilsHeating_var Initialization


            propName = "chkCoilsHeating_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            CxvBooleanProperty chkCoilsHeating_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.COILSHEATING",
                TrueValue = "1",
                FalseValue = "0"
            };

            chkCoilsHeating_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkCoilsHeating_var_PropRef);

            #endregion chkCoilsHeating_var
            #region chkCoilsCooling_var Initialization


            propName = "chkCoilsCooling_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            CxvBooleanProperty chkCoilsCooling_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.COILSCOOLING",
                TrueValue = "1",
                FalseValue = "0"
            };

            chkCoilsCooling_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkCoilsCooling_var_PropRef);

            #endregion chkCoilsCooling_var
            #region HeatXferArea_var Initialization


            propName = "HeatXferArea_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // The coil area is a plain variable binding with its own enabled node.
            CxvVariableProperty HeatXferArea_var_PropRef = new CxvVariableProperty()
            {
                DataPath = "@main.Input.ACOILS"
            };
            HeatXferArea_var_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CLHXFERAREA"
            };

            HeatXferArea_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, HeatXferArea_var_PropRef);

            #endregion HeatXferArea_var
            #region CoilsInitModeGrp_MultiMap Initialization


            propName = "CoilsInitModeGrp_MultiMap";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Follows the same pattern as the jacket pair: visible by the CHINIMODE node, writing
            // 1 or 0 to HTMODECOILS.
            CxvMultiMapProperty CoilsInitModeGrp_MultiMap_PropRef = new CxvMultiMapProperty();
            CoilsInitModeGrp_MultiMap_PropRef.IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CHINIMODE"
            };

            CoilsInitModeGrp_MultiMap_PropRef.Variables.Add(new CxvMultiMapVariable()
            {
                Name= "CoilsInitMode" ,
                DataPath = "@main.Input.HTMODECOILS"

            });
            CoilsInitModeGrp_MultiMap_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Value = "CoilsInitMode_MultiMap_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="CoilsInitMode", Value=1
                        }
                    }
                });

            CoilsInitModeGrp_MultiMap_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Value = "CoilsInitMode_MultiMap_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="CoilsInitMode", Value=0
                        }
                    }
                });

            CoilsInitModeGrp_MultiMap_Property = CxvPropertyDeclaration.Register(propName, ownerType, CoilsInitModeGrp_MultiMap_PropRef);

            #endregion CoilsInitModeGrp_MultiMap
            #region chkExtExchHeating_var Initialization


            propName = "chkExtExchHeating_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            CxvBooleanProperty chkExtExchHeating_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.EXTHXHEATING",
                TrueValue = "1",
                FalseValue = "0"
            };

            chkExtExchHeating_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkExtExchHeating_var_PropRef);

            #endregion chkExtExchHeating_var
            #region chkExtExchCooling_var Initialization


            propName = "chkExtExchCooling_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            CxvBooleanProperty chkExtExchCooling_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.EXTHXCOOLING",
                TrueValue = "1",
                FalseValue = "0"
            };

            chkExtExchCooling_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkExtExchCooling_var_PropRef);

            #endregion chkExtExchCooling_var
            #region ExtExchHeatXferArea_var Initialization


            propName = "ExtExchHeatXferArea_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // The external exchanger area is bound the same way as the coil area, with a different
            // path and enabled node.
            CxvVariableProperty ExtExchHeatXferArea_var_PropRef = new CxvVariableProperty()
            {
                DataPath = "@main.Input.AEXTHX"
            };
            ExtExchHeatXferArea_var_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.XHHXFERAREA"
            };

            ExtExchHeatXferArea_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, ExtExchHeatXferArea_var_PropRef);

            #endregion ExtExchHeatXferArea_var
            #region ExtHxInitModeGrp_MultiMap Initialization


            propName = "ExtHxInitModeGrp_MultiMap";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Follows the same pattern again: visible by the XHINIMODE node, writing 1 or 0 to
            // HTMODEEXTHX.
            CxvMultiMapProperty ExtHxInitModeGrp_MultiMap_PropRef = new CxvMultiMapProperty();
            ExtHxInitModeGrp_MultiMap_PropRef.IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.XHINIMODE"
            };

            ExtHxInitModeGrp_MultiMap_PropRef.Variables.Add(new CxvMultiMapVariable()
            {
                Name= "ExtHxInitMode" ,
                DataPath = "@main.Input.HTMODEEXTHX"

            });
            ExtHxInitModeGrp_MultiMap_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Value = "ExtHxInitMode_MultiMap_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="ExtHxInitMode", Value=1
                        }
                    }
                });

            ExtHxInitModeGrp_MultiMap_PropRef.Options.Add(
                new CxvMultiMapOption()
                {
                    Value = "ExtHxInitMode_MultiMap_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable ="ExtHxInitMode", Value=0
                        }
                    }
                });

            ExtHxInitModeGrp_MultiMap_Property = CxvPropertyDeclaration.Register(propName, ownerType, ExtHxInitModeGrp_MultiMap_PropRef);

            #endregion ExtHxInitModeGrp_MultiMap
            #region chkModelLoss_var Initialization


            propName = "chkModelLoss_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Uses the "1" and "0" encoding, like the jacket, coil and exchanger checkboxes.
            CxvBooleanProperty chkModelLoss_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.HEATLOSS",
                TrueValue = "1",
                FalseValue = "0"
            };

            chkModelLoss_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkModelLoss_var_PropRef);

            #endregion chkModelLoss_var
            #region chkModelCapacity_var Initialization


            propName = "chkModelCapacity_var";
            ownerType = typeof(MMBatchSep_HeatXfer_Config_ViewModel);

            // Stores TRUE or FALSE. Copying another checkbox's block here would write "1" or "0"
            // instead.
            CxvBooleanProperty chkModelCapacity_var_PropRef = new CxvBooleanProperty()
            {
                DataPath = "@main.Input.HEATCAP",
                TrueValue = "TRUE",
                FalseValue = "FALSE"
            };
            // Enabled by the MDLHEATCAP node; the heat-loss checkbox above has no such condition.
            chkModelCapacity_var_PropRef.IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.MDLHEATCAP"
            };

            chkModelCapacity_var_Property = CxvPropertyDeclaration.Register(propName, ownerType, chkModelCapacity_var_PropRef);

            #endregion chkModelCapacity_var
        }

        #endregion

    }
}
