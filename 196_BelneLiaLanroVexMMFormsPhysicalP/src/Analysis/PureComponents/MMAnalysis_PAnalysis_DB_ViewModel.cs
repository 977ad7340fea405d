/*
 * Binds a pure-component property analysis form to nodes under @main.Input: how temperatures are
 * chosen (list or range), pressure unit and first pressure value, property type and selected
 * property, phase flags, components and property method. Each bound value is a static
 * CxvPropertyDeclaration registration holding a data path, with optional enable conditions read
 * from @main.CC Nodes, and an instance getter that reads it through GetValue. The save and cancel
 * commands share the saved field, which decides whether saving prompts again and whether closing
 * asks for confirmation. When the selected property's value changes, OnSubPropertyDataChanged
 * recomputes the pressure frame's visibility and which phase checkboxes are enabled, and writes NO
 * into any phase that becomes disabled.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents {
    using System;
    using System.Collections.Generic;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;
    using BelneLia.LanroVex.Localization.Properties;

    using System.Windows.Input;
    using System.Windows;


    public class MMAnalysis_PAnalysis_DB_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Backing field for the save command; the getter creates the CxvDelegateCommand on first
        /// access and returns that same instance afterwards, so bindings always see one command
        /// object.
        /// </summary>
        private ICommand _cmdSaveAsForm_Command;
        public ICommand cmdSaveAsForm_Command
        {
            get
            {
                if (_cmdSaveAsForm_Command == null)
                    _cmdSaveAsForm_Command = new CxvDelegateCommand<object>(cmdSaveAsForm_CommandExecute);
                return _cmdSaveAsForm_Command;
            }
        }

        /// <summary>
        /// Lazily created backing field for the Go command, built on first access in the same way
        /// as the save command.
        /// </summary>
        private ICommand _cmdGo_Command;
        public ICommand cmdGo_Command
        {
            get
            {
                if (_cmdGo_Command == null)
                    _cmdGo_Command = new CxvDelegateCommand<object>(cmdGo_CommandExecute);
                return _cmdGo_Command;
            }
        }

        /// <summary>
        /// Lazily created backing field for the cancel command; running it goes through
        /// CloseSubForm, so it obeys the same saved check as any other close.
        /// </summary>
        private ICommand _cmdCancel_Command;
        public ICommand cmdCancel_Command
        {
            get
            {
                if (_cmdCancel_Command == null)
                    _cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
                return _cmdCancel_Command;
            }
        }

        public static readonly CxvPropertyDeclaration ogrTemp_MultiMap_Property = CxvPropertyDeclaration.Register("ogrTemp_MultiMap", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "ogrTemp_tvarvalue", DataPath = "@main.Input.TVARVALUE" },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    Display = "List of values",
                    DisplayResourceKey = "MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values",
                    Value = "ogrTemp_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "ogrTemp_tvarvalue", Value = "LIST" },
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Overall range",
                    DisplayResourceKey = "MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range",
                    Value = "ogrTemp_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "ogrTemp_tvarvalue", Value = "RANGE" },
                    }
                },
            }
        });

        public object ogrTemp_MultiMap
        {
            get { return this.GetValue(ogrTemp_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText3_tincr_Property = CxvPropertyDeclaration.Register("MMLBUText3_tincr", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TINCR",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TRANGECC" },
        });

        public object MMLBUText3_tincr
        {
            get { return this.GetValue(MMLBUText3_tincr_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox1_tnpoint_Property = CxvPropertyDeclaration.Register("MMSpinBox1_tnpoint", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TNPOINT",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TRANGECC" },
        });

        public object MMSpinBox1_tnpoint
        {
            get { return this.GetValue(MMSpinBox1_tnpoint_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_tupper_Property = CxvPropertyDeclaration.Register("MMLBUText1_tupper", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TUPPER",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TRANGECC" },
        });

        public object MMLBUText1_tupper
        {
            get { return this.GetValue(MMLBUText1_tupper_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText2_tlower_Property = CxvPropertyDeclaration.Register("MMLBUText2_tlower", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TLOWER",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TRANGECC" },
        });

        public object MMLBUText2_tlower
        {
            get { return this.GetValue(MMLBUText2_tlower_Property); }
        }

        /// <summary>
        /// Exposed as a string, so the temperature unit combo works with the TUNITLABEL text rather
        /// than another value type.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTUnit_0_tunitlabel_Property = CxvPropertyDeclaration.Register("cboTUnit_0_tunitlabel", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.TUNITLABEL",
        });

        public object cboTUnit_0_tunitlabel
        {
            get { return this.GetValue(cboTUnit_0_tunitlabel_Property); }
        }

        public static readonly CxvPropertyDeclaration grdList_GridData_Property = CxvPropertyDeclaration.Register("grdList_GridData", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdList_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Input.TLIST", UseChildId = true },
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TLISTCC" },
        });

        public class grdList_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtList_var1_Property = CxvPropertyDeclaration.Register("txtList_var1", typeof(grdList_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.TLIST.@x",
            });

            public object txtList_var1
            {
                get { return this.GetValue(txtList_var1_Property); }
            }
        }

        public object grdList_GridData
        {
            get { return this.GetValue(grdList_GridData_Property); }
        }

        /// <summary>
        /// Pressure unit label, exposed as a string in the same way as the temperature unit.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPUnit_punitlabel_Property = CxvPropertyDeclaration.Register("cboPUnit_punitlabel", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.PUNITLABEL",
        });

        public object cboPUnit_punitlabel
        {
            get { return this.GetValue(cboPUnit_punitlabel_Property); }
        }

        /// <summary>
        /// Binds only element #0 of PLIST, so this form edits just the first pressure value, even
        /// if the node holds more.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPList_var1_Property = CxvPropertyDeclaration.Register("txtPList_var1", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.PLIST.#0",
        });

        public object txtPList_var1
        {
            get { return this.GetValue(txtPList_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cmdGo_var1_Property = CxvPropertyDeclaration.Register("cmdGo_var1", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvCmdButtonProperty
        {
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAIN1" },
        });

        public object cmdGo_var1
        {
            get { return this.GetValue(cmdGo_var1_Property); }
        }

        /// <summary>
        /// Parameter property: its value comes from the form parameter optpts rather than from a
        /// data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProperty_optpts_Property = CxvPropertyDeclaration.Register("fraProperty_optpts", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvParameterProperty
        {
            Parameter = "optpts",
        });

        public object fraProperty_optpts
        {
            get { return this.GetValue(fraProperty_optpts_Property); }
        }

        /// <summary>
        /// Reads UNITS.#0.#0, one level below the list that backs cboPureCompProperties_var1, so
        /// the unit combo and the property combo read the same UNITS node.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPropUnits_var1_Property = CxvPropertyDeclaration.Register("cboPropUnits_var1", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.UNITS.#0.#0",
        });

        public object cboPropUnits_var1
        {
            get { return this.GetValue(cboPropUnits_var1_Property); }
        }

        /// <summary>
        /// Exposed as a list over UNITS.#0. A change to its Value sub-property triggers the phase
        /// and pressure logic in OnSubPropertyDataChanged, which matches this registration by its
        /// name string.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPureCompProperties_var1_Property = CxvPropertyDeclaration.Register("cboPureCompProperties_var1", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.List,
            DataPath = "@main.Input.UNITS.#0",
        });

        public object cboPureCompProperties_var1
        {
            get { return this.GetValue(cboPureCompProperties_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cboProperty_MultiMap_Property = CxvPropertyDeclaration.Register("cboProperty_MultiMap", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "cboProperty_thermodynamic", DataPath = "@main.Input.PROPTYPE" },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    Display = "Thermodynamic",
                    DisplayResourceKey = "MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Thermodynamic",
                    Value = "cboProperty_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboProperty_thermodynamic", Value = "THERMODYNAMIC" },
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Transport",
                    DisplayResourceKey = "MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Transport",
                    Value = "cboProperty_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboProperty_thermodynamic", Value = "TRANSPORT" },
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "All",
                    DisplayResourceKey = "MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_All",
                    Value = "cboProperty_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "cboProperty_thermodynamic", Value = "ALL" },
                    }
                },
            }
        });

        public object cboProperty_MultiMap
        {
            get { return this.GetValue(cboProperty_MultiMap_Property); }
        }

        /// <summary>
        /// The three phase checkboxes store the strings YES and NO in the input nodes.
        /// OnSubPropertyDataChanged writes those same strings straight to the data paths, so any
        /// new phase flag must use the same true and false values.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSolid_SolidPhase_Property = CxvPropertyDeclaration.Register("chkSolid_SolidPhase", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.SOLID_PHASE",
            TrueValue = "YES",
            FalseValue = "NO",
        });

        public object chkSolid_SolidPhase
        {
            get { return this.GetValue(chkSolid_SolidPhase_Property); }
        }

        public static readonly CxvPropertyDeclaration chkLiquid_LiquidPhase_Property = CxvPropertyDeclaration.Register("chkLiquid_LiquidPhase", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.LIQUID_PHASE",
            TrueValue = "YES",
            FalseValue = "NO",
        });

        public object chkLiquid_LiquidPhase
        {
            get { return this.GetValue(chkLiquid_LiquidPhase_Property); }
        }

        public static readonly CxvPropertyDeclaration chkVapor_vaporphase_Property = CxvPropertyDeclaration.Register("chkVapor_vaporphase", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.VAPOR_PHASE",
            TrueValue = "YES",
            FalseValue = "NO",
        });

        public object chkVapor_vaporphase
        {
            get { return this.GetValue(chkVapor_vaporphase_Property); }
        }

        public static readonly CxvPropertyDeclaration lstComps_var1_Property = CxvPropertyDeclaration.Register("lstComps_var1", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.Vector,
            DataPath = "@main.Input.COMPS",
            AllowSort = false,
        });

        public object lstComps_var1
        {
            get { return this.GetValue(lstComps_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cboPropertyMethod_localprop_Property = CxvPropertyDeclaration.Register("cboPropertyMethod_localprop", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.LOCALPROP",
        });

        public object cboPropertyMethod_localprop
        {
            get { return this.GetValue(cboPropertyMethod_localprop_Property); }
        }

        #region Generated members.

        /// <summary>
        /// Save state shared by cmdSaveAsForm_CommandExecute and CloseSubForm. It starts at 0 and
        /// is set to 1 only after the user confirms the save prompt; both methods test only for 1.
        /// </summary>
        private int saved;

        /// <summary>
        /// Read once in the constructor and used as the title of every message box this view model
        /// shows.
        /// </summary>
        private readonly string ProductName;

        public MMAnalysis_PAnalysis_DB_ViewModel()
        {
            ProductName = GetProductName();
        }

        /// <summary>
        /// Saves the form after a confirmation prompt. After the first confirmed save, every later
        /// call only shows a notice and changes nothing.
        /// </summary>
        private void cmdSaveAsForm_CommandExecute(object parameter)
        {
            string msgStr;

            // The form's display name is read from @main's display_name and converted to text,
            // then inserted into both message templates.
            var displayName = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "display_name")); 

            // Already saved: shows an OK-only message and leaves saved and Cmd_Close_Content
            // unchanged.
            if (saved == 1)  
            {
                msgStr = string.Format(Resources.MsgBox_Message15, displayName);
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = msgStr, Title = ProductName, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation });
            }
            else  
            {
                msgStr = string.Format(Resources.MsgBox_Message14, displayName);

                // The arguments object is kept in a variable because DialogResult is read from it
                // after ShowMessageBox returns, so the handler must write the user's choice back
                // into that same object.
                var showMessageBoxEventArgs = new ShowMessageBoxEventArgs
                {
                    Message = msgStr,
                    Title = ProductName,
                    MsgBoxButton = MessageBoxButton.OKCancel,
                    MsgBoxImage = MessageBoxImage.Exclamation
                };

                this.ShowMessageBox(showMessageBoxEventArgs);
                if (showMessageBoxEventArgs.DialogResult == MessageBoxResult.OK)
                {
                    // Only a confirmed OK marks the form as saved and relabels the close button;
                    // Cancel leaves both unchanged, so the next call prompts again.
                    this.saved = 1;
                    Cmd_Close_Content = "Close";
                }
            }
        }

        private void cmdGo_CommandExecute(object parameter)
        {
        }

        /// <summary>
        /// Cancel only delegates to CloseSubForm, which decides whether confirmation is needed.
        /// </summary>
        private void cmdCancel_CommandExecute(object parameter)
        {
            CloseSubForm();
        }

        /// <summary>
        /// Closes at once when saved is 1. Otherwise it asks with an OK/Cancel box and closes only
        /// on OK, so Cancel keeps the form open and unsaved.
        /// </summary>
        private void CloseSubForm()
        {
            if (saved == 1)
            {
                this.CloseForm();
                return;
            }
            var showMessageBoxEventArgs = new ShowMessageBoxEventArgs
            {
                Message = Resources.MsgBox_Message22,
                Title = ProductName,
                MsgBoxButton = MessageBoxButton.OKCancel,
                MsgBoxImage = MessageBoxImage.Exclamation
            };
            this.ShowMessageBox(showMessageBoxEventArgs);
            if (showMessageBoxEventArgs.DialogResult == MessageBoxResult.OK)
            {
                this.CloseForm();
            }
        }

        /// <summary>
        /// Label for the close button, set to "Close" after a confirmed save. The setter raises
        /// OnPropertyChanged on every assignment, even if the value is the same.
        /// </summary>
        private string _cmd_close_content;
        public string Cmd_Close_Content
        {
            get { return _cmd_close_content; }
            set
            {
                _cmd_close_content = value;
                OnPropertyChanged("Cmd_Close_Content");
            }
        }

        /// <summary>
        /// The four parameter properties here read the parameters that OnSubPropertyDataChanged
        /// updates with ResolveUpdateParameter, so the view sees the computed visibility and
        /// enabled states through them.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPressure_Visible_Property = CxvPropertyDeclaration.Register("fraPressure_Visible", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvParameterProperty
        {
            Parameter = "fraPressure_Visible",
        });

        public object fraPressure_Visible
        {
            get { return this.GetValue(fraPressure_Visible_Property); }
        }

        public static readonly CxvPropertyDeclaration chkVapor_Enable_Property = CxvPropertyDeclaration.Register("chkVapor_Enable", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvParameterProperty
        {
            Parameter = "chkVapor_Enable",
        });

        public object chkVapor_Enable
        {
            get { return this.GetValue(chkVapor_Enable_Property); }
        }

        public static readonly CxvPropertyDeclaration chkLiquid_Enable_Property = CxvPropertyDeclaration.Register("chkLiquid_Enable", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvParameterProperty
        {
            Parameter = "chkLiquid_Enable",
        });

        public object chkLiquid_Enable
        {
            get { return this.GetValue(chkLiquid_Enable_Property); }
        }

        public static readonly CxvPropertyDeclaration chkSolid_Enable_Property = CxvPropertyDeclaration.Register("chkSolid_Enable", typeof(MMAnalysis_PAnalysis_DB_ViewModel), new CxvParameterProperty
        {
            Parameter = "chkSolid_Enable",
        });

        public object chkSolid_Enable
        {
            get { return this.GetValue(chkSolid_Enable_Property); }
        }

        /// <summary>
        /// The base handler runs first, then only a Value change on cboPureCompProperties_var1 is
        /// handled; every other property or sub-property passes through untouched.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            if (pd.Name.Equals("cboPureCompProperties_var1") && subPropertyName.Equals("Value"))
            {
                // If the property data is not a CxvVariableData, the method returns and no
                // visibility or phase state is changed.
                var var = this.cboPureCompProperties_var1 as CxvVariableData;
                if (var == null) return;

                // The pressure frame is hidden only for the values PL and DHVL. Because of the
                // as-string casts, a non-string value counts as neither and shows the frame.
                // Example: selecting PL sets fraPressure_Visible to false; any other property code
                // sets it to true.
                if (var.Value as string == "PL" || var.Value as string == "DHVL")
                    this.ResolveUpdateParameter("fraPressure_Visible", false);
                else
                    this.ResolveUpdateParameter("fraPressure_Visible", true);

                // Each phase check calls GxCheckPhaseForProperty with its own numeric argument and
                // the property value. Only a return of exactly 1 enables the checkbox; any other
                // result disables it and writes NO into that phase's input, so a disabled box
                // cannot remain checked.
                if (SmgeExtensions.GxCheckPhaseForProperty(this, 1, Convert.ToString(var.Value)) == 1)
                    this.ResolveUpdateParameter("chkVapor_Enable", true);
                else
                {
                    this.ResolveUpdateParameter("chkVapor_Enable", false);
                    this.ExpandDataPathAndSet("@main.Input.VAPOR_PHASE", "value", "NO");
                }

                // The liquid check must run after the vapor check, because the branch below reads
                // the chkVapor_Enable value that was just stored; reversing the order would read
                // the previous property's result.
                if (SmgeExtensions.GxCheckPhaseForProperty(this, 2, Convert.ToString(var.Value)) == 1)
                    this.ResolveUpdateParameter("chkLiquid_Enable", true);
                else
                {
                    this.ResolveUpdateParameter("chkLiquid_Enable", false);
                    this.ExpandDataPathAndSet("@main.Input.LIQUID_PHASE", "value", "NO");
                    // When liquid is disabled but vapor was just enabled, VAPOR_PHASE is switched
                    // to YES in liquid's place. Example: a property for which the vapor check
                    // returns 1 and the liquid check does not ends with LIQUID_PHASE NO and
                    // VAPOR_PHASE YES.
                    if (CxsConverter.ValueToBoolean(this.ResolveParameter("chkVapor_Enable")) == true)
                        this.ExpandDataPathAndSet("@main.Input.VAPOR_PHASE", "value", "YES");
                }

                // The solid check runs last and acts on its own; disabling solid forces
                // SOLID_PHASE to NO but never turns another phase on.
                if (SmgeExtensions.GxCheckPhaseForProperty(this, 5, Convert.ToString(var.Value)) == 1)
                    this.ResolveUpdateParameter("chkSolid_Enable", true);
                else
                {
                    this.ResolveUpdateParameter("chkSolid_Enable", false);
                    this.ExpandDataPathAndSet("@main.Input.SOLID_PHASE", "value", "NO");
                }
            }
        }
        
        #endregion Generated members.

    }
}
