/*
 * Binds a reactor heat-transfer settings tab to case data and keeps a heat-transfer geometry
 * drawing in step with it. Static property declarations link each control to an "@main.Input"
 * path, with enable rules read from "@main.CC Nodes" paths or from another property of this view
 * model. A lazily built HeatXferGeometry holds four height variables plus orientation, model and
 * heating/cooling flags, and Update refills it from the case whenever the view changes. Update
 * also re-arms a property watch, so any later change to a watched value runs Update again. Edits,
 * clears, clipboard requests and drags raised by the geometry come back through handlers that
 * write to the case or fill the clipboard or drag payload. After a failed write or a clear, the
 * data cache is refreshed and Update runs again so the drawing shows what the case holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    public class MMRCSTR_HeatXfer_Config_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Two-choice selector for the heat-transfer model. Choosing the first option stores
        /// "SHORTCUT" in HTRANMODE and choosing the second stores "RIGOROUS". The option Value
        /// strings only identify the options and are never written to the case. UpdateGeometry
        /// reads the same HTRANMODE path to set IsRigorous.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferModel_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(HeatXferModel_MultiMap),
            typeof(MMRCSTR_HeatXfer_Config_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        Name = "HeatXferModel",
                        DataPath = "@main.Input.HTRANMODE"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = TormedorResources.MMBatchSep_HeatXfer_Config_Shortcut,
                        Value = "HeatXferModel_MultiMap_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "HeatXferModel",
                                Value = "SHORTCUT"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display =  TormedorResources.MMBatchSep_HeatXfer_Config_Rigorous,
                        Value = "HeatXferModel_MultiMap_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "HeatXferModel",
                                Value = "RIGOROUS"
                            }
                        }
                    }
                }
            });

        /// <summary>
        /// Read-only; GetValue resolves the current state from the declaration registered above,
        /// and selection changes go through that declaration rather than a setter here.
        /// </summary>
        public object HeatXferModel_MultiMap
        {
            get { return GetValue(HeatXferModel_MultiMap_Property); }
        }

        /// <summary>
        /// Group box state only, with no data path of its own; the box is enabled when the logical
        /// test on the HXFERFLD node passes.
        /// </summary>
        public static CxvPropertyDeclaration MMExpander_Rigorous_var1_Property = CxvPropertyDeclaration.Register(
           nameof(MMExpander_Rigorous_var1),
           typeof(MMRCSTR_HeatXfer_Config_ViewModel),
           new CxvGroupBoxProperty
           {
               IsEnabledCondition = new CxvLogicalTest
               {
                   DataPath = "@main.CC Nodes.HXFERFLD"
               }
           });

        public object MMExpander_Rigorous_var1
        {
            get { return GetValue(MMExpander_Rigorous_var1_Property); }
        }

        /// <summary>
        /// Four-way selector that writes JKCOL, JKHET, COICOL or COIHET to HEATXMODE. No Display
        /// text is set, so each option carries only its key and stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration heatxmode_MultiMap_Property = CxvPropertyDeclaration.Register(
           nameof(heatxmode_MultiMap),
           typeof(MMRCSTR_HeatXfer_Config_ViewModel),
           new CxvMultiMapProperty
           {
               Variables =
               {
                    new CxvMultiMapVariable
                    {
                        Name = "heatxmode",
                        DataPath = "@main.Input.HEATXMODE"
                    }
               },
               Options =
               {
                   new CxvMultiMapOption
                   {
                       Value = "heatxmode_jacketCol",
                       Values =
                       {
                           new CxvMultiMapValue
                           {
                               Variable = "heatxmode",
                               Value = "JKCOL"
                           }
                       }
                   },
                   new CxvMultiMapOption
                   {
                       Value = "heatxmode_jacketHet",
                       Values =
                       {
                           new CxvMultiMapValue
                           {
                               Variable = "heatxmode",
                               Value = "JKHET"
                           }
                       }
                   },
                   new CxvMultiMapOption
                   {
                       Value = "heatxmode_coilsCol",
                       Values =
                       {
                           new CxvMultiMapValue
                           {
                               Variable = "heatxmode",
                               Value = "COICOL"
                           }
                       }
                   },
                   new CxvMultiMapOption
                   {
                       Value = "heatxmode_coilsHet",
                       Values =
                       {
                           new CxvMultiMapValue
                           {
                               Variable = "heatxmode",
                               Value = "COIHET"
                           }
                       }
                   }
               }
           });

        public object heatxmode_MultiMap
        {
            get { return GetValue(heatxmode_MultiMap_Property); }
        }

        /// <summary>
        /// Checkbox stored as "1" or "0" in JKCOVERHD and enabled by the JACKCVR node.
        /// UpdateGeometry reads this same path into JacketCoverBottom, so toggling the box also
        /// changes the drawing once Update reruns.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkJacketCvrBtm_var_Property = CxvPropertyDeclaration.Register(
           nameof(chkJacketCvrBtm_var),
           typeof(MMRCSTR_HeatXfer_Config_ViewModel), new CxvBooleanProperty
           {
               DataPath = "@main.Input.JKCOVERHD",
               TrueValue = "1",
               FalseValue = "0",
               IsEnabledCondition = new CxvLogicalTest
               {
                   DataPath = "@main.CC Nodes.JACKCVR"
               }
           });

        public object chkJacketCvrBtm_var
        {
            get { return GetValue(chkJacketCvrBtm_var_Property); }
        }

        /// <summary>
        /// Numeric input for COIHEATAREA, enabled only while the CLHXFERAREA node test passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferArea_var_Property = CxvPropertyDeclaration.Register(
           nameof(HeatXferArea_var),
           typeof(MMRCSTR_HeatXfer_Config_ViewModel),
           new CxvVariableProperty
           {
               DataPath = "@main.Input.COIHEATAREA",
               IsEnabledCondition = new CxvLogicalTest
               {
                   DataPath = "@main.CC Nodes.CLHXFERAREA"
               }
           });

        public object HeatXferArea_var
        {
            get { return GetValue(HeatXferArea_var_Property); }
        }

        /// <summary>
        /// Environmental-loss checkbox with no enable rule of its own. Its stored "1"/"0" value is
        /// what AmbTemp_var and PotCoeff_var test to decide whether they are enabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkModelLoss_var_Property = CxvPropertyDeclaration.Register(
           nameof(chkModelLoss_var),
           typeof(MMRCSTR_HeatXfer_Config_ViewModel), new CxvBooleanProperty
           {

               DataPath = "@main.Input.OPTENVLOSS",
               TrueValue = "1",
               FalseValue = "0"
           });


        public object chkModelLoss_var
        {
            get { return GetValue(chkModelLoss_var_Property); }
        }

        /// <summary>
        /// Enabled only while chkModelLoss_var.Value equals "1", so unchecking loss modelling greys
        /// out the ambient temperature. The test reads a property of this view model through
        /// PropertyPath, not a case data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration AmbTemp_var_Property = CxvPropertyDeclaration.Register(
          nameof(AmbTemp_var),
          typeof(MMRCSTR_HeatXfer_Config_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TAMBIENT",
              IsEnabledCondition = new CxvLogicalTest
              {
                  PropertyPath = nameof(chkModelLoss_var) + ".Value",
                  Operator = CxvLogicalOperator.Equal,
                  Value = "1"
              }
          });

        public object AmbTemp_var
        {
            get { return GetValue(AmbTemp_var_Property); }
        }

        /// <summary>
        /// Same enable rule as AmbTemp_var: the UAENV input is editable only while loss modelling
        /// is checked.
        /// </summary>
        public static readonly CxvPropertyDeclaration PotCoeff_var_Property = CxvPropertyDeclaration.Register(
         nameof(PotCoeff_var),
         typeof(MMRCSTR_HeatXfer_Config_ViewModel),
         new CxvVariableProperty
         {
             DataPath = "@main.Input.UAENV",
             IsEnabledCondition = new CxvLogicalTest
             {
                 PropertyPath = nameof(chkModelLoss_var) + ".Value",
                 Operator = CxvLogicalOperator.Equal,
                 Value = "1"
             }
         });

        public object PotCoeff_var
        {
            get { return GetValue(PotCoeff_var_Property); }
        }

        private HeatXferGeometry _heatXferGeometry;
        /// <summary>
        /// Created on first access, and every handler is attached in that same step. The null check
        /// means the subscriptions happen once, however often the getter is called.
        /// </summary>
        public HeatXferGeometry HeatXferGeometry
        {
            get
            {
                if (_heatXferGeometry == null)
                {
                    _heatXferGeometry = new HeatXferGeometry();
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
        /// Fills the drag payload with three formats so a drop target can take whichever it
        /// supports: the case file, a selection moniker for the dragged variable, and its plain
        /// numeric text. Either ZALDETIA format is left out when the helper returns null. Marking the
        /// event handled takes over the default drag behaviour.
        /// </summary>
        private void _heatXferGeometry_Dragging(DependencyObject sender, DraggingEventArgs e)
        {
            // Set before the payload is built, so the default drag handling does not run alongside
            // this one.
            e.Handled = true;
            var caseFilePath = this.ResolvedCxsProvider.Case.CaseFullFilePath;
            var dataObject = e.DataObject;

            // add ZALDETIA file
            var zaldetiaStream = ClipboardHelper.GetZaldetiaFileXml(caseFilePath, GetProductName());
            if (zaldetiaStream != null)
            {
                dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, zaldetiaStream);
            }

            // add ZALDETIA selection
            var zaldetiaItem = GetCxsItemMoniker(e.GeometryVariable.DataPath);

            // The single moniker is wrapped in a one-item collection because the helper takes a
            // list of selections.
            var zaldetiaData = ClipboardHelper.GetZaldetiaSelectionXml(new System.Collections.ObjectModel.Collection<string> { zaldetiaItem }, caseFilePath, GetProductName());

            if (zaldetiaData != null)
            {
                dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaData);
            }

            // add text
            dataObject.SetData(DataFormats.Text, e.GeometryVariable.Value.HasValue? e.GeometryVariable.Value.Value.ToString(): string.Empty);

            // start drag process
            DragDrop.DoDragDrop(sender, dataObject, DragDropEffects.Copy);

        }

        /// <summary>
        /// Builds the "cxs:" moniker by expanding the data path and replacing every "appModelV8" in
        /// it with "appModel". For an expanded path "appModelV8.X" the result is "cxs:appModel.X".
        /// The copy and cut handlers build the same string inline.
        /// </summary>
        private string GetCxsItemMoniker(string dataPath)
        {
            var path = ExpandDataPath(dataPath);
            return "cxs:" + path.Replace("appModelV8", "appModel");
        }

        /// <summary>
        /// Reads clipboard text and parses it as a double in the current culture. Only a successful
        /// parse assigns the value. Text that fails to parse, including null when the clipboard
        /// holds no text, leaves the variable unchanged.
        /// </summary>
        private void _heatXferGeometry_PasteRequested(object sender, EventArgs e)
        {
            double value;
            if (double.TryParse(ClipboardWrapper.GetData(DataFormats.Text)?.ToString(), out value))
            {
                (sender as GeometryVariable).Value = value;
            }
        }

        /// <summary>
        /// Places the variable's moniker, its value text and the case file path on the clipboard.
        /// Value is a nullable double, so an empty variable yields an empty string rather than a
        /// number.
        /// </summary>
        private void _heatXferGeometry_CopyRequested(object sender, EventArgs e)
        {
            GeometryVariable geometryVariable = sender as GeometryVariable;
            ClipboardHelper.CreateClipboard(new List<string> { "cxs:" + ExpandDataPath(geometryVariable.DataPath).Replace("appModelV8", "appModel") }, geometryVariable.Value.ToString(), this.ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Builds exactly the same clipboard content as copy. Nothing in this handler clears the
        /// source value.
        /// </summary>
        private void _heatXferGeometry_CutRequested(object sender, EventArgs e)
        {
            GeometryVariable geometryVariable = sender as GeometryVariable;
            ClipboardHelper.CreateClipboard(new List<string> { "cxs:" + ExpandDataPath(geometryVariable.DataPath).Replace("appModelV8", "appModel") }, geometryVariable.Value.ToString(), this.ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Writes a null value attribute for the variable's path and resets its DataSource to
        /// Default. The cache refresh and Update that follow a null edit in the InputChanged
        /// handler are not done here.
        /// </summary>
        private void _heatXferGeometry_clearRequested(object sender, EventArgs e)
        {
            InputVariable geometryVariable = sender as InputVariable;
            this.ExpandDataPathAndSet(geometryVariable.DataPath, "value", (string)null, (object)null);
            geometryVariable.DataSource = DataSource.Default;
        }

        /// <summary>
        /// Handles edits from any geometry variable; e.Attribute names which attribute changed,
        /// such as "value" or "uom".
        /// </summary>
        private void _heatXferGeometry_InputChanged(object sender, InputChangedEventArgs e)
        {

            // The stored attribute is read first so an unchanged entry can be skipped. For
            // example, stored "2.5" and new "2.5" cause no write, while stored "3" and new "2.5"
            // do.
            var currValue = this.ExpandDataPathAndGet((sender as InputVariable).DataPath, e.Attribute);

            // A change is written only when the new value is non-null and either nothing is stored
            // yet or their text differs. Re-entering the same value therefore causes no write.
            if (e.Value != null && (currValue == null || currValue.ToString() != e.Value.ToString()))
            {
                bool setResult = true;
                // A unit change is written through the "value" attribute, passing the new unit
                // text together with the variable's current number, not as a lone "uom" write.
                if (e.Attribute.Equals("uom", StringComparison.OrdinalIgnoreCase))
                {
                    setResult = this.ExpandDataPathAndSet((sender as InputVariable).DataPath, "value", e.Value.ToString(), (sender as GeometryVariable).Value);
                }
                else
                {
                    setResult = this.ExpandDataPathAndSet((sender as InputVariable).DataPath, e.Attribute, e.Value);
                }

                // A rejected write leaves the UI holding a value the case did not accept.
                // Refreshing the cache and rerunning Update puts the stored value back on screen.
                if (!setResult)
                {
                    this.ResolvedCxsProvider.UpdateDataCache();
                    this.Update();
                }
            }
            else if (e.Value == null)
            {
                InputVariable geometryVariable = sender as InputVariable;
                this.ExpandDataPathAndSet(geometryVariable.DataPath, "value", (string)null, (object)null);
                geometryVariable.DataSource = DataSource.Default;
                this.ResolvedCxsProvider.UpdateDataCache();
                this.Update();
            }
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// The geometry is refreshed before the base class handles the view change.
        /// </summary>
        protected override void OnViewChanged()
        {
            this.Update();
            base.OnViewChanged();
        }

        /// <summary>
        /// Collects the dependencies read during UpdateGeometry. Its PropertyDependencyChanged
        /// event is what reruns Update.
        /// </summary>
        private CxvPropertyWatch _cxvPropertyWatch;

        /// <summary>
        /// On the first call the watch is created. On later calls the handler is detached and the
        /// watch cleared, so only the reads from this pass are watched. The handler is reattached
        /// once the refresh is done, and detaching first keeps it from being attached twice.
        /// </summary>
        private void Update()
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
            UpdateGeometry();
            _cxvPropertyWatch.PropertyDependencyChanged += CxvPropertyWatch_PropertyDependencyChanged;
        }

        /// <summary>
        /// Only the value and uom reads, and the flag reads, pass the watch and become
        /// dependencies. The uom_options and user_entered reads do not, so a change to those alone
        /// does not trigger a refresh.
        /// </summary>
        private void UpdateGeometry()
        {

            this.HeatXferGeometry.JacketTopHeight.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(this.HeatXferGeometry.JacketTopHeight.DataPath, "value", null, _cxvPropertyWatch));
            this.HeatXferGeometry.JacketTopHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Jacket_top_height;
            this.HeatXferGeometry.JacketTopHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(this.HeatXferGeometry.JacketTopHeight.DataPath, "uom", null, _cxvPropertyWatch));
            this.HeatXferGeometry.JacketTopHeight.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(this.HeatXferGeometry.JacketTopHeight.DataPath, "uom_options"));
            // If the jacket top height has no value, no units and no unit list, the method stops
            // here. The other heights and every flag then keep their previous state.
            if (this.HeatXferGeometry.JacketTopHeight.Value == null && string.IsNullOrEmpty(this.HeatXferGeometry.JacketTopHeight.Units) && this.HeatXferGeometry.JacketTopHeight.UnitsList == null)
            {
                return;
            }

            // A user_entered of "1" marks the source as user input. Any other value leaves
            // DataSource as it was, so this block never sets it back to Default.
            if (this.ExpandDataPathAndGet(this.HeatXferGeometry.JacketTopHeight.DataPath, "user_entered").ToString() == "1")
            {
                this.HeatXferGeometry.JacketTopHeight.DataSource = DataSource.UserInput;
            }



            // Same pattern as the top height, except that no Caption is assigned for the jacket
            // bottom height.
            this.HeatXferGeometry.JacketBottomHeight.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(this.HeatXferGeometry.JacketBottomHeight.DataPath, "value", null, _cxvPropertyWatch));
            this.HeatXferGeometry.JacketBottomHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(this.HeatXferGeometry.JacketBottomHeight.DataPath, "uom", null, _cxvPropertyWatch));
            this.HeatXferGeometry.JacketBottomHeight.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(this.HeatXferGeometry.JacketBottomHeight.DataPath, "uom_options"));
            if (this.ExpandDataPathAndGet(this.HeatXferGeometry.JacketBottomHeight.DataPath, "user_entered").ToString() == "1")
            {
                this.HeatXferGeometry.JacketBottomHeight.DataSource = DataSource.UserInput;
            }


            // Coil heights follow the same value, units, unit list and user_entered pattern, each
            // with its own caption.
            this.HeatXferGeometry.CoilTopHeight.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(this.HeatXferGeometry.CoilTopHeight.DataPath, "value", null, _cxvPropertyWatch));
            this.HeatXferGeometry.CoilTopHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Coil_top_height;
            this.HeatXferGeometry.CoilTopHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(this.HeatXferGeometry.CoilTopHeight.DataPath, "uom", null, _cxvPropertyWatch));
            this.HeatXferGeometry.CoilTopHeight.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(this.HeatXferGeometry.CoilTopHeight.DataPath, "uom_options"));
            if (this.ExpandDataPathAndGet(this.HeatXferGeometry.CoilTopHeight.DataPath, "user_entered").ToString() == "1")
            {
                this.HeatXferGeometry.CoilTopHeight.DataSource = DataSource.UserInput;
            }


            this.HeatXferGeometry.CoilBottomHeight.Value = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet(this.HeatXferGeometry.CoilBottomHeight.DataPath, "value", null, _cxvPropertyWatch));
            this.HeatXferGeometry.CoilBottomHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Coil_bottom_height;
            this.HeatXferGeometry.CoilBottomHeight.Units = CxsConverter.ValueToString(this.ExpandDataPathAndGet(this.HeatXferGeometry.CoilBottomHeight.DataPath, "uom", null, _cxvPropertyWatch));
            this.HeatXferGeometry.CoilBottomHeight.UnitsList = CxsConverter.ValueToUnitsCollection(this.ExpandDataPathAndGet(this.HeatXferGeometry.CoilBottomHeight.DataPath, "uom_options"));
            if (this.ExpandDataPathAndGet(this.HeatXferGeometry.CoilBottomHeight.DataPath, "user_entered").ToString() == "1")
            {
                this.HeatXferGeometry.CoilBottomHeight.DataSource = DataSource.UserInput;
            }


            // The stored text is mapped by replacement before bool.Parse: "SHORTCUT" becomes
            // "False" and "RIGOROUS" becomes "True". Any other text makes bool.Parse throw a
            // FormatException.
            this.HeatXferGeometry.IsRigorous = bool.Parse(this.ExpandDataPathAndGet("@main.Input.HTRANMODE", "value", null, _cxvPropertyWatch).ToString().Replace("SHORTCUT", "False").Replace("RIGOROUS", "True"));
            // Orientation is mapped the same way: "HORIZONTAL" becomes False and "VERTICAL"
            // becomes True.
            this.HeatXferGeometry.IsVertical = bool.Parse(this.ExpandDataPathAndGet("@main.Input.POTORIENT", "value", null, _cxvPropertyWatch).ToString().Replace("HORIZONTAL", "False").Replace("VERTICAL", "True"));
            // The heating and cooling mode flags go through ValueToBoolean instead of text
            // replacement.
            this.HeatXferGeometry.HasJacketHeating = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.JKHETMODE", "value", null, _cxvPropertyWatch));
            this.HeatXferGeometry.HasJacketCooling = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.JKCOLMODE", "value", null, _cxvPropertyWatch));
            // This reads the same JKCOVERHD path that chkJacketCvrBtm_var writes, tying the
            // drawing to that checkbox.
            this.HeatXferGeometry.JacketCoverBottom = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.JKCOVERHD", "value", null, _cxvPropertyWatch));
            this.HeatXferGeometry.HasCoilHeating = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.COIHETMODE", "value", null, _cxvPropertyWatch));
            this.HeatXferGeometry.HasCoilCooling = CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.COICOLMODE", "value", null, _cxvPropertyWatch));
        }

        /// <summary>
        /// Any change to a value read through the watch reruns the whole refresh, which also
        /// re-arms the watch.
        /// </summary>
        private void CxvPropertyWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            this.Update();
        }
    }
}
