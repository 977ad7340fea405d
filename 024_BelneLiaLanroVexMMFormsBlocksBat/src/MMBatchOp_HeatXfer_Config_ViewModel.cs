/*
 * Backs a batch-operation heat-transfer settings tab in two ways. Static declarations bind each
 * field to an `@main.Input` value, with enabled or visible rules read from `@main.CC Nodes` tests.
 * A lazily built `HeatXferGeometry` diagram routes edit, clear, clipboard and drag events to
 * handlers that write through `ExpandDataPathAndSet`. `Update` rebuilds the diagram from stored
 * values and records each watched read in a `CxvPropertyWatch`. When a watched value changes, the
 * watch calls `Update` again, so the diagram follows the data. `OnViewChanged` starts this cycle
 * and creates the watch and the diagram on first use.
 */
using System.Collections.ObjectModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls;
using BelneLia.WpfControls.Engineering;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Each setting pairs a registered `CxvPropertyDeclaration` with a read-only getter that
    /// returns the base-class value for that declaration; the view binds to the getter and never
    /// sets it directly.
    /// </summary>
    public class MMBatchOp_HeatXfer_Config_ViewModel : MMTabPageViewModel
    {
        #region MultiMaps

        /// <summary>
        /// Offers two options that each write one text value to the `HTRANMODE` input: picking
        /// option 2 stores "RIGOROUS". `UpdateGeometry` reads the same two strings back and parses
        /// them to a boolean, so any change to these values must be made in both places.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferModel_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(HeatXferModel_MultiMap), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    // The variable name links each option's `CxvMultiMapValue` below to this data
                    // path; the `Variable` entries must spell it exactly the same.
                    Name = @"HeatXferModel",
                    DataPath = "@main.Input.HTRANMODE"
                },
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
                            Variable = @"HeatXferModel",
                            Value = @"SHORTCUT"
                        },
                    }
                },
                new CxvMultiMapOption
                {
                    Display = TormedorResources.MMBatchSep_HeatXfer_Config_Rigorous,
                    Value = "HeatXferModel_MultiMap_2",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = @"HeatXferModel",
                            Value = @"RIGOROUS"
                        },
                    }
                },
            },
        });

        #endregion

        #region Collapsible controls

        /// <summary>
        /// Returns whatever object the base class holds for the multimap declaration; the view uses
        /// it to show and pick the model option.
        /// </summary>
        public object HeatXferModel_MultiMap
        {
            get { return GetValue(HeatXferModel_MultiMap_Property); }
        }

        #endregion

        #region State properties

        /// <summary>
        /// The group box is enabled only while the `HXFERFLD` logical test on the CC Nodes path
        /// passes.
        /// </summary>
        public static CxvPropertyDeclaration MMExpander_Rigorous_var1_Property =
          CxvPropertyDeclaration.Register(nameof(MMExpander_Rigorous_var1), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvGroupBoxProperty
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
        /// The enabled state follows the CC Nodes test only; the diagram's own orientation flag is
        /// read separately from the `POTORIENT` input in `UpdateGeometry`.
        /// </summary>
        public static CxvPropertyDeclaration JacketGroupBox_var_Property =
          CxvPropertyDeclaration.Register(nameof(JacketGroupBox_var), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvGroupBoxProperty
          {
              IsEnabledCondition = new CxvLogicalTest
              {
                  DataPath = "@main.CC Nodes.POTVERTICAL" // True -> Enabled
              }

          });

        public object JacketGroupBox_var
        {
            get { return GetValue(JacketGroupBox_var_Property); }
        }

        /// <summary>
        /// A ticked box stores "1" and a cleared one stores "0". `UpdateGeometry` reads this input
        /// with `ValueToBoolean` to set `HasJacketHeating`. The name is a string literal rather
        /// than `nameof`, so renaming the property does not update it.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkJacketHeating_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.JKHETMODE",
                TrueValue = "1",
                FalseValue = "0",
            },
            name: "chkJacketHeating_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkJacketHeating_var
        {
            get { return GetValue(chkJacketHeating_var_Property); }
        }

        /// <summary>
        /// Stores "1"/"0" in the same way; `UpdateGeometry` reads it back as `HasJacketCooling` on
        /// the diagram.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkJacketCooling_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.JKCOLMODE",
                TrueValue = "1",
                FalseValue = "0",
            },
            name: "chkJacketCooling_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkJacketCooling_var
        {
            get { return GetValue(chkJacketCooling_var_Property); }
        }

        /// <summary>
        /// Combines the "1"/"0" mapping with an enabled condition, so the box can be greyed out by
        /// the `JACKCVR` test while still holding its stored value, which `UpdateGeometry` reads as
        /// `JacketCoverBottom`.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkJacketCvrBtm_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.JKCOVERHD",
                TrueValue = "1",
                FalseValue = "0",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.JACKCVR"
                }
            },
            name: "chkJacketCvrBtm_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkJacketCvrBtm_var
        {
            get { return GetValue(chkJacketCvrBtm_var_Property); }
        }

        #region Jacket Init mode
        /// <summary>
        /// Shown only while the `JHINIMODE` test passes. The two options write the integers 1 and
        /// 0, not strings, to the jacket init-mode input. Neither option sets `Display` text.
        /// </summary>
        public static readonly CxvPropertyDeclaration JktInitModeGrp_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(JktInitModeGrp_MultiMap), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvMultiMapProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.JHINIMODE"
            },
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    Name = @"JktInitMode",
                    DataPath = "@main.Input.JKINITMODE"
                },
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    Value = "JktInitMode_MultiMap_1",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = @"JktInitMode",
                            Value = 1
                        },
                    }
                },
                new CxvMultiMapOption
                {
                    Value = "JktInitMode_MultiMap_2",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = @"JktInitMode",
                            Value = 0
                        },
                    }
                },
            },
        });

        public object JktInitModeGrp_MultiMap
        {
            get { return GetValue(JktInitModeGrp_MultiMap_Property); }
        }
        #endregion Jacket Init mode

        #endregion

        #region Coil used variables

        /// <summary>
        /// Ticking stores "1" in the coil heating input; `UpdateGeometry` turns it into
        /// `HasCoilHeating` for the diagram.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkCoilsHeating_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.COIHETMODE",
                TrueValue = "1",
                FalseValue = "0",
            },
            name: "chkCoilsHeating_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkCoilsHeating_var
        {
            get { return GetValue(chkCoilsHeating_var_Property); }
        }

        /// <summary>
        /// Ticking stores "1" in the coil cooling input; `UpdateGeometry` turns it into
        /// `HasCoilCooling` for the diagram.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkCoilsCooling_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.COICOLMODE",
                TrueValue = "1",
                FalseValue = "0",
            },
            name: "chkCoilsCooling_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkCoilsCooling_var
        {
            get { return GetValue(chkCoilsCooling_var_Property); }
        }

        /// <summary>
        /// A plain variable field for the coil area, editable only while the `CLHXFERAREA` test
        /// passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferArea_var_Property = CxvPropertyDeclaration.Register(nameof(HeatXferArea_var), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.COIHEATAREA",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.CLHXFERAREA",
            },
        });

        public object HeatXferArea_var
        {
            get { return GetValue(HeatXferArea_var_Property); }
        }

        /// <summary>
        /// Follows the same pattern as the jacket init mode: visible under the `CHINIMODE` test and
        /// writing integer 1 or 0 to `COIINITMODE`.
        /// </summary>
        public static readonly CxvPropertyDeclaration CoilsInitModeGrp_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(CoilsInitModeGrp_MultiMap), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvMultiMapProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.CHINIMODE"
            },
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    Name = @"CoilsInitMode", DataPath = "@main.Input.COIINITMODE"
                },
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    Value = "CoilsInitMode_MultiMap_1",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = @"CoilsInitMode",
                            Value = 1
                        },
                    }
                },
                new CxvMultiMapOption
                {
                    Value = "CoilsInitMode_MultiMap_2",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = @"CoilsInitMode",
                            Value = 0
                        },
                    }
                },
            },
        });

        public object CoilsInitModeGrp_MultiMap
        {
            get { return GetValue(CoilsInitModeGrp_MultiMap_Property); }
        }

        #endregion

        #region Heat exchanger used variables

        /// <summary>
        /// The external exchanger flags store "1"/"0" like the jacket and coil flags, but
        /// `UpdateGeometry` does not read them into the diagram.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkExtExchHeating_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.EXTHXHEATING",
                TrueValue = "1",
                FalseValue = "0",
            },
            name: "chkExtExchHeating_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkExtExchHeating_var
        {
            get { return GetValue(chkExtExchHeating_var_Property); }
        }

        /// <summary>
        /// Ticking stores "1" and clearing stores "0" in the `EXTHXCOOLING` input.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkExtExchCooling_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.EXTHXCOOLING",
                TrueValue = "1",
                FalseValue = "0",
            },
            name: "chkExtExchCooling_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkExtExchCooling_var
        {
            get { return GetValue(chkExtExchCooling_var_Property); }
        }

        /// <summary>
        /// The external exchanger area field is enabled by the `XHHXFERAREA` test.
        /// </summary>
        public static readonly CxvPropertyDeclaration ExtExchHeatXferArea_var_Property = CxvPropertyDeclaration.Register(nameof(ExtExchHeatXferArea_var), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.AEXTHX",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.XHHXFERAREA",
            },
        });

        public object ExtExchHeatXferArea_var
        {
            get { return GetValue(ExtExchHeatXferArea_var_Property); }
        }

        /// <summary>
        /// Visible under the `XHINIMODE` test; option 1 writes integer 1 and option 2 writes
        /// integer 0 to `HTMODEEXTHX`.
        /// </summary>
        public static readonly CxvPropertyDeclaration ExtHxInitModeGrp_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ExtHxInitModeGrp_MultiMap), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvMultiMapProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.XHINIMODE"
            },
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    Name = @"ExtHxInitMode",
                    DataPath = "@main.Input.HTMODEEXTHX"
                },
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    Value = "ExtHxInitMode_MultiMap_1",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = @"ExtHxInitMode",
                            Value = 1
                        },
                    }
                },
                new CxvMultiMapOption
                {
                    Value = "ExtHxInitMode_MultiMap_2",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = @"ExtHxInitMode",
                            Value = 0
                        },
                    }
                },
            },
        });

        public object ExtHxInitModeGrp_MultiMap
        {
            get { return GetValue(ExtHxInitModeGrp_MultiMap_Property); }
        }

        #endregion

        #region Heat transfer constraint

        /// <summary>
        /// Maps the environment-loss option to "1"/"0" at `OPTENVLOSS`; it carries no enabled
        /// condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkModelLoss_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.OPTENVLOSS",
                TrueValue = "1",
                FalseValue = "0",
            },
            name: "chkModelLoss_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkModelLoss_var
        {
            get { return GetValue(chkModelLoss_var_Property); }
        }

        /// <summary>
        /// The heat-capacity option stores "1"/"0" and is enabled only while the `MDLHEATCAP` test
        /// passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkModelCapacity_var_Property = CxvPropertyDeclaration.Register(
            metadata: new CxvBooleanProperty
            {
                DataPath = "@main.Input.OPTHEATCP",
                TrueValue = "1",
                FalseValue = "0",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.MDLHEATCAP"
                }
            },
            name: "chkModelCapacity_var",
            ownerType: typeof(MMBatchOp_HeatXfer_Config_ViewModel));

        public object chkModelCapacity_var
        {
            get { return GetValue(chkModelCapacity_var_Property); }
        }

        /// <summary>
        /// Ambient temperature and the `UAENV` coefficient below share the `HTLOSSTAB` test, so
        /// they are always enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration AmbTemp_var_Property = CxvPropertyDeclaration.Register(nameof(AmbTemp_var), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TAMBIENT",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.HTLOSSTAB",
            },
        });

        public object AmbTemp_var
        {
            get { return GetValue(AmbTemp_var_Property); }
        }

        /// <summary>
        /// Shares its enabled condition with the ambient temperature field above.
        /// </summary>
        public static readonly CxvPropertyDeclaration PotCoeff_var_Property = CxvPropertyDeclaration.Register(nameof(PotCoeff_var), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.UAENV",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.HTLOSSTAB",
            },
        });

        public object PotCoeff_var
        {
            get { return GetValue(PotCoeff_var_Property); }
        }

        /// <summary>
        /// Pot mass and pot heat capacity below share the `HTCAPTAB` test, so they are enabled or
        /// disabled as a pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration PotMass_var_Property = CxvPropertyDeclaration.Register(nameof(PotMass_var), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MASSPOTMAT",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.HTCAPTAB",
            },
        });

        public object PotMass_var
        {
            get { return GetValue(PotMass_var_Property); }
        }

        /// <summary>
        /// Shares its enabled condition with the pot mass field above.
        /// </summary>
        public static readonly CxvPropertyDeclaration PotHeatCapacity_var_Property = CxvPropertyDeclaration.Register(nameof(PotHeatCapacity_var), typeof(MMBatchOp_HeatXfer_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTHEATCP",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.HTCAPTAB",
            },
        });

        public object PotHeatCapacity_var
        {
            get { return GetValue(PotHeatCapacity_var_Property); }
        }

        #endregion

        /// <summary>
        /// Records the data paths read with it during `UpdateGeometry`. It is created on the first
        /// `Update` and then cleared and refilled on each later one.
        /// </summary>
        private CxvPropertyWatch _cxvPropertyWatch;

        private Controls.HeatXferGeometry _heatXferGeometry;
        /// <summary>
        /// The diagram is built on first access, and its six event handlers are attached only then,
        /// so each handler is subscribed exactly once. Every later access, including those from
        /// `UpdateGeometry`, returns the same instance.
        /// </summary>
        public Controls.HeatXferGeometry HeatXferGeometry
        {
            get
            {
                if (_heatXferGeometry == null)
                {
                    _heatXferGeometry = new Controls.HeatXferGeometry();
                    _heatXferGeometry.GeometryChanged += new InputChangedEventHandler(_heatXferGeometry_InputChanged);
                    _heatXferGeometry.ClearRequested += new ClearRequestedEventHandler(_heatXferGeometry_clearRequested);
                    _heatXferGeometry.CutRequested += new CutRequestedEventHandler(_heatXferGeometry_CutRequested);
                    _heatXferGeometry.CopyRequested += new CopyRequestedEventHandler(_heatXferGeometry_CopyRequested);
                    _heatXferGeometry.PasteRequested += new PasteRequestedEventHandler(_heatXferGeometry_PasteRequested);
                    _heatXferGeometry.Dragging += new DragingEventHandler(_heatXferGeometry_Dragging);
                }

                return _heatXferGeometry;
            }
        }

        /// <summary>
        /// Marking the event handled stops further processing. The drag payload is then filled with
        /// up to three formats: the case file stream, a selection XML naming the dragged variable's
        /// moniker, and plain text of its value. The two custom formats are added only when their
        /// helper returns non-null. `DoDragDrop` runs a copy-only drag and returns when the drop
        /// ends.
        /// </summary>
        private void _heatXferGeometry_Dragging(DependencyObject sender, DraggingEventArgs e)
        {
            e.Handled = true;

            var caseFullFilePath = ResolvedCxsProvider.Case.CaseFullFilePath;
            var data = e.DataObject;

            // ZALDETIAFileFormat
            MemoryStream fileStream = ClipboardHelper.GetZaldetiaFileXml(caseFullFilePath, GetProductName());
            if (fileStream != null)
            {
                data.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, fileStream);
            }

            // ZALDETIAFormat
            var moniker = GetCxsItemMoniker(e.GeometryVariable.DataPath);
            var selectionXmlStringBuilder = ClipboardHelper.GetZaldetiaSelectionXml(new Collection<string> { moniker }, caseFullFilePath, GetProductName());
            if (selectionXmlStringBuilder != null)
            {
                data.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, selectionXmlStringBuilder);
            }

            // Text
            var data2 = e.GeometryVariable.Value;
            // A variable with no value is dragged as empty text rather than failing on `.Value`.
            data.SetData(DataFormats.Text, data2.HasValue ? data2.Value.ToString() : string.Empty);

            DragDrop.DoDragDrop(sender, data, DragDropEffects.Copy);
        }

        /// <summary>
        /// Expands the data path, then swaps every `appModelV8` for `appModel` and adds the `cxs:`
        /// prefix. For example, an expansion containing `appModelV8.Input.X` becomes
        /// `cxs:…appModel.Input.X`.
        /// </summary>
        private string GetCxsItemMoniker(string dataPath)
        {
            return @"cxs:" + ExpandDataPath(dataPath).Replace(@"appModelV8", @"appModel");
        }

        /// <summary>
        /// Only clipboard text that parses as a double, using the current culture, is applied. For
        /// example, "2.5" sets 2.5. Empty or non-numeric text leaves the variable unchanged,
        /// because the assignment sits inside the `TryParse` branch.
        /// </summary>
        private void _heatXferGeometry_PasteRequested(object sender, EventArgs e)
        {
            double pastedData;
            if (double.TryParse(ClipboardWrapper.GetData(DataFormats.Text)?.ToString(), out pastedData))
            {
                (sender as Controls.GeometryVariable).Value = pastedData;
            }
        }

        /// <summary>
        /// Puts the variable's moniker and value text on the clipboard together with the case path
        /// and product name. A variable with no value contributes empty text, since a null
        /// `Nullable&lt;double&gt;` formats as "".
        /// </summary>
        private void _heatXferGeometry_CopyRequested(object sender, EventArgs e)
        {
            var variable = sender as Controls.GeometryVariable;
            ClipboardHelper.CreateClipboard(new List<string> { GetCxsItemMoniker(variable.DataPath) }, variable.Value.ToString(), ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Builds the same clipboard content as the copy handler, from the sender's moniker and
        /// value text.
        /// </summary>
        private void _heatXferGeometry_CutRequested(object sender, EventArgs e)
        {
            var variable = sender as Controls.GeometryVariable;
            ClipboardHelper.CreateClipboard(new List<string> { GetCxsItemMoniker(variable.DataPath) }, variable.Value.ToString(), ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Writes null to the "value" attribute and resets the variable to `DataSource.Default`.
        /// Unlike the null branch of `_heatXferGeometry_InputChanged`, it does not refresh the
        /// cache or call `Update`.
        /// </summary>
        private void _heatXferGeometry_clearRequested(object sender, EventArgs e)
        {
            var variable = sender as Controls.InputVariable;
            ExpandDataPathAndSet(variable.DataPath, "value", (string)null, (object)null);
            variable.DataSource = DataSource.Default;
        }

        /// <summary>
        /// Handles an edit in the diagram. A non-null value is written when the stored attribute is
        /// empty or its text differs, so repeating the same entry causes no write. A null value
        /// clears the stored value instead.
        /// </summary>
        private void _heatXferGeometry_InputChanged(object sender, Controls.InputChangedEventArgs e)
        {
            // The comparison is on text, not on number. With "2" stored, entering "2" causes no
            // write, but entering "2.0" does, because the strings differ.
            var oldValue = ExpandDataPathAndGet((sender as Controls.InputVariable).DataPath, e.Attribute);

            if (e.Value != null && (oldValue == null || oldValue.ToString() != e.Value.ToString()))
            {
                bool rzult = true;

                // The attribute name is matched case-insensitively. A units change is written
                // through the "value" attribute, passing the new unit text together with the
                // variable's current number, so both are stored in one call.
                if (e.Attribute.Equals("uom", StringComparison.OrdinalIgnoreCase))
                {
                    rzult = ExpandDataPathAndSet((sender as Controls.InputVariable).DataPath, "value", e.Value.ToString(), (sender as Controls.GeometryVariable).Value);
                }
                else
                {
                    rzult = ExpandDataPathAndSet((sender as Controls.InputVariable).DataPath, e.Attribute, e.Value);
                }

                // When the write reports failure, the cache is refreshed and the diagram rebuilt,
                // so it shows the stored state rather than the rejected entry. After a successful
                // write, no explicit refresh happens here.
                if (!rzult)
                {
                    ResolvedCxsProvider.UpdateDataCache();
                    Update();
                }
            }
            else if (e.Value == null)
            {
                var variable = sender as Controls.InputVariable;
                ExpandDataPathAndSet(variable.DataPath, "value", (string)null, (object)null);
                variable.DataSource = DataSource.Default;

                ResolvedCxsProvider.UpdateDataCache();
                Update();
            }
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// `Update` runs before the base handler. On the first view change it creates both the
        /// watch and the diagram.
        /// </summary>
        protected override void OnViewChanged()
        {
            Update();
            base.OnViewChanged();
        }

        /// <summary>
        /// Before clearing and rebuilding, the dependency handler is detached, and it is attached
        /// again only after `UpdateGeometry` finishes. Any watch event raised during the rebuild
        /// therefore cannot start a nested `Update`. The −=/+= pair keeps exactly one subscription.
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
        /// For each height, "value" and "uom" are read with the watch, so changing them reruns
        /// `Update`. "uom_options" is read without the watch, so a change to the options alone does
        /// not. If the jacket top height has no value, no units and no unit list, the method
        /// returns early. In that case the remaining heights and all mode flags keep their previous
        /// values.
        /// </summary>
        private void UpdateGeometry()
        {

            HeatXferGeometry.JacketTopHeight.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(HeatXferGeometry.JacketTopHeight.DataPath, "value", null, _cxvPropertyWatch));
            HeatXferGeometry.JacketTopHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Jacket_top_height;
            HeatXferGeometry.JacketTopHeight.Units = CxsConverter.ValueToString(ExpandDataPathAndGet(HeatXferGeometry.JacketTopHeight.DataPath, "uom", null, _cxvPropertyWatch));
            HeatXferGeometry.JacketTopHeight.UnitsList = CxsConverter.ValueToUnitsCollection(ExpandDataPathAndGet(HeatXferGeometry.JacketTopHeight.DataPath, "uom_options"));
            if (!HeatXferGeometry.JacketTopHeight.Value.HasValue && string.IsNullOrEmpty(HeatXferGeometry.JacketTopHeight.Units) && HeatXferGeometry.JacketTopHeight.UnitsList == null)
            {
                return;
            }

            // Only the text "1" marks the height as user input. Any other value leaves
            // `DataSource` as it was rather than resetting it to `Default`.
            if (ExpandDataPathAndGet(HeatXferGeometry.JacketTopHeight.DataPath, "user_entered").ToString() == "1")
            {
                HeatXferGeometry.JacketTopHeight.DataSource = Controls.DataSource.UserInput;
            }

            HeatXferGeometry.JacketBottomHeight.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(HeatXferGeometry.JacketBottomHeight.DataPath, "value", null, _cxvPropertyWatch));
            HeatXferGeometry.JacketBottomHeight.Units = CxsConverter.ValueToString(ExpandDataPathAndGet(HeatXferGeometry.JacketBottomHeight.DataPath, "uom", null, _cxvPropertyWatch));
            HeatXferGeometry.JacketBottomHeight.UnitsList = CxsConverter.ValueToUnitsCollection(ExpandDataPathAndGet(HeatXferGeometry.JacketBottomHeight.DataPath, "uom_options"));
            if (ExpandDataPathAndGet(HeatXferGeometry.JacketBottomHeight.DataPath, "user_entered").ToString() == "1")
            {
                HeatXferGeometry.JacketBottomHeight.DataSource = Controls.DataSource.UserInput;
            }

            // The coil heights repeat the jacket pattern: value, caption, units and unit list,
            // then the user-entered check.
            HeatXferGeometry.CoilTopHeight.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(HeatXferGeometry.CoilTopHeight.DataPath, "value", null, _cxvPropertyWatch));
            HeatXferGeometry.CoilTopHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Coil_top_height;
            HeatXferGeometry.CoilTopHeight.Units = CxsConverter.ValueToString(ExpandDataPathAndGet(HeatXferGeometry.CoilTopHeight.DataPath, "uom", null, _cxvPropertyWatch));
            HeatXferGeometry.CoilTopHeight.UnitsList = CxsConverter.ValueToUnitsCollection(ExpandDataPathAndGet(HeatXferGeometry.CoilTopHeight.DataPath, "uom_options"));
            if (ExpandDataPathAndGet(HeatXferGeometry.CoilTopHeight.DataPath, "user_entered").ToString() == "1")
            {
                HeatXferGeometry.CoilTopHeight.DataSource = Controls.DataSource.UserInput;
            }

            HeatXferGeometry.CoilBottomHeight.Value = CxsConverter.ValueToDouble(ExpandDataPathAndGet(HeatXferGeometry.CoilBottomHeight.DataPath, "value", null, _cxvPropertyWatch));
            HeatXferGeometry.CoilBottomHeight.Caption = TormedorResources.MMBatchSep_HeatXfer_Coil_bottom_height;
            HeatXferGeometry.CoilBottomHeight.Units = CxsConverter.ValueToString(ExpandDataPathAndGet(HeatXferGeometry.CoilBottomHeight.DataPath, "uom", null, _cxvPropertyWatch));
            HeatXferGeometry.CoilBottomHeight.UnitsList = CxsConverter.ValueToUnitsCollection(ExpandDataPathAndGet(HeatXferGeometry.CoilBottomHeight.DataPath, "uom_options"));
            if (ExpandDataPathAndGet(HeatXferGeometry.CoilBottomHeight.DataPath, "user_entered").ToString() == "1")
            {
                HeatXferGeometry.CoilBottomHeight.DataSource = Controls.DataSource.UserInput;
            }

            // The stored text must be one of the two strings from the model multimap; otherwise
            // `Boolean.Parse` throws a `FormatException`. For example, "RIGOROUS" becomes "True",
            // which parses to true.
            HeatXferGeometry.IsRigorous = Boolean.Parse(ExpandDataPathAndGet(@"@main.Input.HTRANMODE", "value", null, _cxvPropertyWatch).ToString().Replace("SHORTCUT", "False").Replace("RIGOROUS", "True"));
            // "HORIZONTAL" does not contain "VERTICAL", so the order of the two replacements
            // cannot corrupt either word. "VERTICAL" becomes "True", giving `IsVertical` = true.
            HeatXferGeometry.IsVertical = Boolean.Parse(ExpandDataPathAndGet(@"@main.Input.POTORIENT", "value", null, _cxvPropertyWatch).ToString().Replace("HORIZONTAL", "False").Replace("VERTICAL", "True"));

            // These flags come from the "1"/"0" values written by the checkbox declarations above.
            // Each read is watched, so ticking a box redraws the diagram.
            HeatXferGeometry.HasJacketHeating = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(@"@main.Input.JKHETMODE", "value", null, _cxvPropertyWatch));
            HeatXferGeometry.HasJacketCooling = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(@"@main.Input.JKCOLMODE", "value", null, _cxvPropertyWatch));
            HeatXferGeometry.JacketCoverBottom = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(@"@main.Input.JKCOVERHD", "value", null, _cxvPropertyWatch));

            HeatXferGeometry.HasCoilHeating = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(@"@main.Input.COIHETMODE", "value", null, _cxvPropertyWatch));
            HeatXferGeometry.HasCoilCooling = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(@"@main.Input.COICOLMODE", "value", null, _cxvPropertyWatch));
        }

        /// <summary>
        /// Any change to a value read through the watch reruns `Update`, which re-reads every
        /// watched path and registers it again.
        /// </summary>
        private void CxvPropertyWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            Update();
        }
    }
}
