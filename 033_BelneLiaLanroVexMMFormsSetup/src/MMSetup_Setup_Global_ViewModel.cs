/*
 * Binds a setup form's controls to paths in a shared data tree, then keeps two related settings
 * consistent when data changes. Each static declaration registers a named view property: either a
 * plain variable bound to one data path, or a multi-map whose options each carry a key string,
 * display text and values for one or more variables. The read-only accessors below fetch those
 * values through the base class's GetValue. When the flow-basis combo's Value changes while the
 * run-class combo holds its flowsheet option, the matching stream-report flow flag is written. On
 * the first data update the form's VISITED flag is set to 1, guarded against re-entry.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// The declarations are static readonly fields, so they are registered once for the type during
    /// static initialization, before any instance of the view model reads them through its
    /// accessors.
    /// </summary>
    public class MMSetup_Setup_Global_ViewModel : MMTabPageViewModel
    {
        // Viewmodel Properties 

        public static readonly CxvPropertyDeclaration MMLBUOpyr_var1_Property = CxvPropertyDeclaration.Register("MMLBUOpyr_var1", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty { DataPath = "@main.Main.Input.OPER_YEAR" });
        /// <summary>
        /// This is the Sim-Options counterpart of the property above; keep both data paths in step
        /// if the variable name changes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUOpyr_var2_Property = CxvPropertyDeclaration.Register("MMLBUOpyr_var2", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty { DataPath = "@main.Sim-Options.Input.OPER_YEAR" });
        /// <summary>
        /// A multi-map's Value is the chosen option's key string, such as
        /// "MMComboBox2_MultiMapOption_3", and each option lists the value it pairs with its map
        /// variable, here "NO", "YES" or "DIRTY" for FREE_WATER.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMSetup_Setup_Global_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name="MMComboBox2_var1", DataPath="@main.Main.Input.FREE_WATER" },
                },
                Options =
                {
                    new CxvMultiMapOption {Display="No",Value="MMComboBox2_MultiMapOption_1", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_No", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="NO"},
                    }},
                    new CxvMultiMapOption {Display="Yes",Value="MMComboBox2_MultiMapOption_2", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Yes", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="YES"},
                    }},
                    new CxvMultiMapOption {Display="Dirty water",Value="MMComboBox2_MultiMapOption_3", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Dirty_water", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="DIRTY"},
                    }},
                },
            });

        /// <summary>
        /// IsEnabledCondition ties whether TAMBEQP is enabled to a logical test on the ENTAMB path,
        /// so this property's enabled state follows that other variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration LbtuTamb_tambeqp_Property = CxvPropertyDeclaration.Register("LbtuTamb_tambeqp", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Main.Input.TAMBEQP",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Main.CC Nodes.ENTAMB" }
        });

        /// <summary>
        /// ExposeAs String makes SCLASS surface as a string rather than its stored type.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Global.Input.SCLASS" });

        /// <summary>
        /// OnSubPropertyDataChanged matches this map by its registered name "MMComboBox4_MultiMap"
        /// as a literal string, so renaming the registration silently stops the stream-report sync.
        /// The three option values "MASS", "MOLE" and "STDVOL" are the exact strings that the
        /// handler's switch cases expect.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMSetup_Setup_Global_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name="MMComboBox4_var1", DataPath="@main.Global.Input.BASIS" },
                },
                Options =
                {
                    new CxvMultiMapOption {Display="Mass",Value="MMComboBox4_MultiMapOption_1", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Mass", Prompt="Mass flow.", PromptResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Mass_flow_", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="MASS"},
                    }},
                    new CxvMultiMapOption {Display="Mole",Value="MMComboBox4_MultiMapOption_2", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Mole", Prompt="Mole flow.", PromptResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Mole_flow_", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="MOLE"},
                    }},
                    new CxvMultiMapOption {Display="StdVol",Value="MMComboBox4_MultiMapOption_3", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_StdVol", Prompt="Standard volume flow.", PromptResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Standard_volume_flow_", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="STDVOL"},
                    }},
                },
            });

        /// <summary>
        /// Despite the lbtuTemp prefix, both this property and the next bind ATM_PRES, under Main
        /// and under Sim-Options respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty { DataPath = "@main.Main.Input.ATM_PRES" });
        public static readonly CxvPropertyDeclaration lbtuTemp_var2_Property = CxvPropertyDeclaration.Register("lbtuTemp_var2", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty { DataPath = "@main.Sim-Options.Input.ATM_PRES" });
        /// <summary>
        /// The handler below compares this map's Value with the literal key
        /// "MMComboBox1_MultiMapOption_3", which is the FLOWSHEET option; renumbering or reordering
        /// these option keys changes which run class enables the basis sync.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMSetup_Setup_Global_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name="MMComboBox1_var1", DataPath="@main.Main.Input.RUN_CLASS" },
                },
                Options =
                {
                    new CxvMultiMapOption {Display="Assay Data Analysis",Value="MMComboBox1_MultiMapOption_1", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Assay_Data_Analysis", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="ADA"},
                    }},
                    new CxvMultiMapOption {Display="Data Regression",Value="MMComboBox1_MultiMapOption_2", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Data_Regression", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="DRS"},
                    }},
                    new CxvMultiMapOption {Display="Flowsheet",Value="MMComboBox1_MultiMapOption_3", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Flowsheet", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="FLOWSHEET"},
                    }},
                    new CxvMultiMapOption {Display="Properties Plus",Value="MMComboBox1_MultiMapOption_4", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Properties_Plus", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="PROP"},
                    }},
                    new CxvMultiMapOption {Display="Property Analysis",Value="MMComboBox1_MultiMapOption_5", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Property_Analysis", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="TGS"},
                    }},
                    new CxvMultiMapOption {Display="Property Estimation",Value="MMComboBox1_MultiMapOption_6", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Property_Estimation", Values=
                    {
                        new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="PCES"},
                    }},
                },
            });

        /// <summary>
        /// Exposed as a string and displayed in upper case, so the shown INPUT_MODE text is upper
        /// case whatever case the stored value has.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboInpMode_var1_Property = CxvPropertyDeclaration.Register("cboInpMode_var1", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Main.Input.INPUT_MODE", DisplayedCase = CxsDisplayedCase.Upper });
        public static readonly CxvPropertyDeclaration lbtuTitle_var1_Property = CxvPropertyDeclaration.Register("lbtuTitle_var1", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty { DataPath = "@main.Main.Input.TITLE" });
        /// <summary>
        /// This map drives two variables at once. Vapor-Only gives NPHASE "1" with PHASE "V" and
        /// Liquid-Only gives NPHASE "1" with PHASE "L", so only PHASE tells these two apart; the
        /// two- and three-phase options list PHASE with no Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMSetup_Setup_Global_ViewModel), new CxvMultiMapProperty()
            {
                Prompt="Valid phases to be considered in calculations. If left blank, the default is block-dependent. See Valid Phases in individual blocks for details.",
                PromptResourceKey = "MMSetup_Setup_Global_ViewModel__CxvMultiMapProperty_Prompt_Valid_phases_to_be_considered_in_calculations_",
                Variables =
                {
                    new CxvMultiMapVariable {Name="cboPhase_var1", DataPath="@main.Sim-Options.Input.NPHASE" },
                    new CxvMultiMapVariable {Name="cboPhase_var2", DataPath="@main.Sim-Options.Input.PHASE" },
                },
                Options =
                {
                    new CxvMultiMapOption {Display="Vapor-Only",Value="cboPhase_MultiMapOption_1", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Prompt="Only a vapor phase exists.", PromptResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", Values=
                    {
                        new CxvMultiMapValue { Variable="cboPhase_var1", Value="1"},
                        new CxvMultiMapValue { Variable="cboPhase_var2", Value="V"},
                    }},
                    new CxvMultiMapOption {Display="Liquid-Only",Value="cboPhase_MultiMapOption_2", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Prompt="Only a single liquid phase exists.", PromptResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", Values=
                    {
                        new CxvMultiMapValue { Variable="cboPhase_var1", Value="1"},
                        new CxvMultiMapValue { Variable="cboPhase_var2", Value="L"},
                    }},
                    new CxvMultiMapOption {Display="Vapor-Liquid",Value="cboPhase_MultiMapOption_3", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Prompt="2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", Values=
                    {
                        new CxvMultiMapValue { Variable="cboPhase_var1", Value="2"},
                        new CxvMultiMapValue { Variable="cboPhase_var2" },
                    }},
                    new CxvMultiMapOption {Display="Vapor-Liquid-Liquid",Value="cboPhase_MultiMapOption_4", DisplayResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Prompt="3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey="MMSetup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_", Values=
                    {
                        new CxvMultiMapValue { Variable="cboPhase_var1", Value="3"},
                        new CxvMultiMapValue { Variable="cboPhase_var2" },
                    }},
                },
            });

        /// <summary>
        /// AllowNew is false on this declaration, and INSET is exposed as a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboInputData_var1_Property = CxvPropertyDeclaration.Register("cboInputData_var1", typeof(MMSetup_Setup_Global_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath="@main.Global.Input.INSET", AllowNew=false });


        // Viewmodel Property Accessor Methods

        public Object MMLBUOpyr_var1
        {
            // Every accessor in this block has only a getter and returns the base class's GetValue
            // for its own declaration, typed as Object, so callers must convert the result
            // themselves.
            get { return GetValue(MMLBUOpyr_var1_Property); }
      }
  
        public Object MMLBUOpyr_var2
        {
            get { return GetValue(MMLBUOpyr_var2_Property); }
        }
  
        public Object MMComboBox2_MultiMap
        {
            get { return GetValue(MMComboBox2_MultiMap_Property); }
        }
  
        public Object LbtuTamb_tambeqp
        {
            get { return GetValue(LbtuTamb_tambeqp_Property); }
        }
  
        public Object MMComboBox3_var1
        {
            get { return GetValue(MMComboBox3_var1_Property); }
        }
  
        public Object MMComboBox4_MultiMap
        {
            get { return GetValue(MMComboBox4_MultiMap_Property); }
        }
  
        public Object lbtuTemp_var1
        {
            get { return GetValue(lbtuTemp_var1_Property); }
        }
  
        public Object lbtuTemp_var2
        {
            get { return GetValue(lbtuTemp_var2_Property); }
        }
  
        public Object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
  
        public Object cboInpMode_var1
        {
            get { return GetValue(cboInpMode_var1_Property); }
        }
  
        public Object lbtuTitle_var1
        {
            get { return GetValue(lbtuTitle_var1_Property); }
        }
  
        /// <summary>
        /// For a multi-map declaration this returns the map's own value object; the handler below
        /// reads its chosen option key through the "Value" sub-path.
        /// </summary>
        public Object cboPhase_MultiMap
        {
            get { return GetValue(cboPhase_MultiMap_Property); }
        }
  
        public Object cboInputData_var1
        {
            get { return GetValue(cboInputData_var1_Property); }
        }

        // End of Viewmodel Property Accessor Methods

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // keep the stream report flow basis in line with the global flow basis
            if (pd.Metadata.Name == "MMComboBox4_MultiMap")
            {
                // Only a change to the Value sub-property triggers the sync; changes to any other
                // sub-property of this map fall through directly to the base call.
                if (subPropertyName == "Value")
                {
                    // check if RUN_CLASS = FLOWSHEET
                    if (Equals(CxsConverter.ValueToString(this.ResolveViewPropertyPath("MMComboBox1_MultiMap.Value")),
                        "MMComboBox1_MultiMapOption_3"))
                    {
                        // The switch reads the stored BASIS variable rather than the combo's
                        // option key, so it works on "MOLE", "MASS" or "STDVOL". Any other string
                        // matches no case and nothing is written.
                        string sBasis = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Global.Input.BASIS", "value"));
                        // Any exception from these gets or sets is caught and dropped, so a failed
                        // report update still lets the base OnSubPropertyDataChanged call below
                        // run.
                        try
                        {
                            switch (sBasis)
                            {
                                case "MOLE":
                                    // An ordinal comparison writes the flag only when it differs,
                                    // skipping a redundant set. For example, with BASIS "MOLE" and
                                    // MOLEFLOW currently holding anything other than "MOLEFLOW",
                                    // MOLEFLOW is set to "MOLEFLOW"; the MASSFLOW and STDVOLFLOW
                                    // flags are left untouched, not cleared.
                                    if (String.Compare(CxsConverter.ValueToString(
                                        this.ExpandDataPathAndGet("@main.ReportOptions.Stream-Report.Input.MOLEFLOW", "value")), "MOLEFLOW",
                                        StringComparison.Ordinal) != 0)
                                    {
                                        this.ExpandDataPathAndSet("@main.ReportOptions.Stream-Report.Input.MOLEFLOW", "value", "MOLEFLOW");
                                    }
                                    break;
                                // Same pattern for a mass basis: MASSFLOW is set to "MASSFLOW"
                                // only if it does not already hold exactly that string.
                                case "MASS":
                                    if (String.Compare(CxsConverter.ValueToString(
                                        this.ExpandDataPathAndGet("@main.ReportOptions.Stream-Report.Input.MASSFLOW", "value")), "MASSFLOW",
                                        StringComparison.Ordinal) != 0)
                                    {
                                        this.ExpandDataPathAndSet("@main.ReportOptions.Stream-Report.Input.MASSFLOW", "value", "MASSFLOW");
                                    }
                                    break;
                                // Same pattern for a standard-volume basis, targeting STDVOLFLOW.
                                case "STDVOL":
                                    if (String.Compare(CxsConverter.ValueToString(
                                        this.ExpandDataPathAndGet("@main.ReportOptions.Stream-Report.Input.STDVOLFLOW", "value")), "STDVOLFLOW",
                                        StringComparison.Ordinal) != 0)
                                    {
                                        this.ExpandDataPathAndSet("@main.ReportOptions.Stream-Report.Input.STDVOLFLOW", "value", "STDVOLFLOW");
                                    }
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            //ignored
                        }
                    }
                }
            }

            // The base handler runs for every declaration and sub-property, and it runs after the
            // report flags are adjusted, so it sees the updated values.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Set for the duration of OnUpdateData so that any nested call made while it runs, for
        /// instance from base.OnUpdateData or from the BatchSet below, returns without doing
        /// anything.
        /// </summary>
        private bool _rentry = false;
        /// <summary>
        /// Overrode to set VISITED = 1 on the initial update when it is not set yet.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (!_rentry)
            {
                _rentry = true;

                // VISITED is checked only on the initial update; later updates go straight to the
                // base call.
                if (IsInitialUpdate)
                {
                    // The "@main" prefix is resolved through ExpandDataPath and then joined with
                    // ".Main.Input.VISITED" by string concatenation, giving the full path passed
                    // to the provider.
                    var pathPrefix = ExpandDataPath("@main");
                    // mark the form as visited
                    var runTypePath = pathPrefix + @".Main.Input.VISITED";
                    // ValueToInt32 gives a nullable int here, so a missing or unconvertible value
                    // comes back as null and the next line treats it as 0.
                    var ret = CxsConverter.ValueToInt32(ResolvedCxsProvider.BatchGet(runTypePath, "value", (string)null));
                    // If VISITED is null or 0 it is written as 1; if it already holds 1 or any
                    // other non-zero value, nothing is written.
                    if ((ret ?? 0) == 0)
                    {
                        ResolvedCxsProvider.BatchSet(runTypePath, "value", (string)null, 1);
                    }
                }

                // The base update runs after VISITED has been marked, still inside the re-entry
                // guard.
                base.OnUpdateData();

                // Clearing the flag lets the next top-level OnUpdateData call do its work again.
                _rentry = false;
            }
        }
    }
}
