/*
 * Declares the view model and code-behind for a tab page whose controls edit input values stored
 * under @main.Input. The view model registers twelve static property declarations in six pairs:
 * one member of each pair is bound to a plain input path (such as OPSETNAME) and the other to a
 * C-prefixed counterpart (such as COPSETNAME). In every pair only the member numbered 2 has an
 * enabled condition, which tests @main.CC Nodes.COOLANT3. Four declarations are multi-maps that
 * turn a combo box choice into a string written to one input variable. The other eight expose one
 * input path as a selection. Instance getters read each declaration through GetValue, and the page
 * class links itself to this view model by type in its constructor.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    #region ViewModel

    /// <summary>
    /// All declarations below are static readonly fields, so each Register call runs once for the
    /// type rather than once per page instance; instances only read them back through GetValue in
    /// the getters further down.
    /// </summary>
    public class MMRPlug_Blocko_Prop_ViewModel : MMTabPageViewModel
    {
        
        
        
        public static readonly CxvPropertyDeclaration cboSimAppr2_MultiMap_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboSimAppr2_MultiMap",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // The options below refer to this variable by the Name string, so
                            // renaming it means changing the Variable field in both
                            // CxvMultiMapValue entries as well.
                            Name = "cboSimAppr2_ctruecomp",
                            DataPath = "@main.Input.CTRUE_COMPS"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display and DisplayResourceKey give the text shown for the choice.
                            // Value is the option's own identifier, which is separate from the
                            // YES/NO data value that Values writes to the variable.
                            Display = "True components",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components",
                            Value = "cboSimAppr2_MultiMapOption_1",
                            Values = { new CxvMultiMapValue { Variable = "cboSimAppr2_ctruecomp", Value = "YES" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Apparent components",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components",
                            Value = "cboSimAppr2_MultiMapOption_2",
                            Values = { new CxvMultiMapValue { Variable = "cboSimAppr2_ctruecomp", Value = "NO" } }
                        }
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COOLANT3" }
                });
        
        public static readonly CxvPropertyDeclaration cboSimAppr1_MultiMap_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboSimAppr1_MultiMap",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // The variable name differs from the CTRUE_COMPS one above (truecomp
                            // versus ctruecomp), so each option can only be matched to the
                            // variable declared in the same multi-map.
                            Name = "cboSimAppr1_truecomp",
                            DataPath = "@main.Input.TRUE_COMPS"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The display text repeats the first multi-map, so the resource keys
                            // in this block end in _1 to keep each key unique within the class.
                            Display = "True components",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components_1",
                            Value = "cboSimAppr1_MultiMapOption_1",
                            Values = { new CxvMultiMapValue { Variable = "cboSimAppr1_truecomp", Value = "YES" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Apparent components",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components_1",
                            Value = "cboSimAppr1_MultiMapOption_2",
                            Values = { new CxvMultiMapValue { Variable = "cboSimAppr1_truecomp", Value = "NO" } }
                        }
                    }
                });
        
        public static readonly CxvPropertyDeclaration cboWaterSol2_MultiMap_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboWaterSol2_MultiMap",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This single variable carries every option's value; no option sets
                            // more than this one variable.
                            Name = "cboWaterSol2_csoluwat",
                            DataPath = "@main.Input.CSOLU_WATER"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The leading number in each Display text equals the Value string
                            // stored for that option, and both run 0 to 5 in list order. Inserting
                            // or reordering an option must keep the text, the option identifier
                            // suffix and the stored digit in step.
                            Display = "0 - Saturated steam table",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table",
                            Value = "cboWaterSol2_MultiMapOption_1",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol2_csoluwat", Value = "0" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "1 - Saturated primary package",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package",
                            Value = "cboWaterSol2_MultiMapOption_2",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol2_csoluwat", Value = "1" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "2 - Unsaturated primary package",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package",
                            Value = "cboWaterSol2_MultiMapOption_3",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol2_csoluwat", Value = "2" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "3 - No correction",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction",
                            Value = "cboWaterSol2_MultiMapOption_4",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol2_csoluwat", Value = "3" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "4 - Water solubility is one",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one",
                            Value = "cboWaterSol2_MultiMapOption_5",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol2_csoluwat", Value = "4" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "5 - Unsaturated steam",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam",
                            Value = "cboWaterSol2_MultiMapOption_6",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol2_csoluwat", Value = "5" } }
                        }
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COOLANT3" }
                });
        
        public static readonly CxvPropertyDeclaration cboWaterSol1_MultiMap_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboWaterSol1_MultiMap",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // The variable name soluwat lacks the c prefix used for the
                            // CSOLU_WATER variable, which keeps it separate from that map's
                            // variable.
                            Name = "cboWaterSol1_soluwat",
                            DataPath = "@main.Input.SOLU_WATER"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Resource keys in this block carry the _1 suffix because the display
                            // strings duplicate those of cboWaterSol2.
                            Display = "0 - Saturated steam table",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1",
                            Value = "cboWaterSol1_MultiMapOption_1",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol1_soluwat", Value = "0" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "1 - Saturated primary package",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1",
                            Value = "cboWaterSol1_MultiMapOption_2",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol1_soluwat", Value = "1" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "2 - Unsaturated primary package",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1",
                            Value = "cboWaterSol1_MultiMapOption_3",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol1_soluwat", Value = "2" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "3 - No correction",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction_1",
                            Value = "cboWaterSol1_MultiMapOption_4",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol1_soluwat", Value = "3" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "4 - Water solubility is one",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1",
                            Value = "cboWaterSol1_MultiMapOption_5",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol1_soluwat", Value = "4" } }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "5 - Unsaturated steam",
                            DisplayResourceKey = "MMRPlug_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1",
                            Value = "cboWaterSol1_MultiMapOption_6",
                            Values = { new CxvMultiMapValue { Variable = "cboWaterSol1_soluwat", Value = "5" } }
                        }
                    }
                });
        
        public static readonly CxvPropertyDeclaration cboFreeWat2_cfrewatop_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboFreeWat2_cfrewatop",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Selection,
                    DataPath = "@main.Input.CFRWATEROPSE",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COOLANT3" }
                });
        
        public static readonly CxvPropertyDeclaration cboFreeWat1_freewatop_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboFreeWat1_freewatop",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Selection,
                    DataPath = "@main.Input.FRWATEROPSET"
                });
        
        public static readonly CxvPropertyDeclaration cboChemis2_cchemistry_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboChemis2_cchemistry",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Selection,
                    DataPath = "@main.Input.CCHEMISTRY",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COOLANT3" }
                });
        
        public static readonly CxvPropertyDeclaration cboChemis1_chemistry_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboChemis1_chemistry",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Selection,
                    DataPath = "@main.Input.CHEMISTRY"
                });
        
        public static readonly CxvPropertyDeclaration cboHenryComp2_chenrycomp_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboHenryComp2_chenrycomp",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Selection,
                    DataPath = "@main.Input.CHENRY_COMPS",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COOLANT3" }
                });
        
        public static readonly CxvPropertyDeclaration cboHenryComp1_henrycomp_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboHenryComp1_henrycomp",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Selection,
                    DataPath = "@main.Input.HENRY_COMPS"
                });
        
        public static readonly CxvPropertyDeclaration cboPropMeth2_copset_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboPropMeth2_copset",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Selection,
                    DataPath = "@main.Input.COPSETNAME",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COOLANT3" }
                });
        
        public static readonly CxvPropertyDeclaration cboPropMeth1_opset_Property =
            CxvPropertyDeclaration.Register(
        /* Name */ "cboPropMeth1_opset",
        /* OwnerType */ typeof (MMRPlug_Blocko_Prop_ViewModel),
        /* PropertyBase */ new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Selection,
                    DataPath = "@main.Input.OPSETNAME"
                });

        /// <summary>
        /// Getter-only wrapper that returns whatever GetValue yields for the matching declaration,
        /// typed as object. There is no setter in this class, so these members only read.
        /// </summary>
        public object cboSimAppr2_MultiMap
        {
            get { return GetValue(cboSimAppr2_MultiMap_Property); }
        }

        /// <summary>
        /// Each getter must pass the declaration with the same name plus the _Property suffix;
        /// pairing a getter with the wrong field would silently surface another control's value.
        /// </summary>
        public object cboSimAppr1_MultiMap
        {
            get { return GetValue(cboSimAppr1_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the CSOLU_WATER multi-map declared above.
        /// </summary>
        public object cboWaterSol2_MultiMap
        {
            get { return GetValue(cboWaterSol2_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the SOLU_WATER multi-map declared above.
        /// </summary>
        public object cboWaterSol1_MultiMap
        {
            get { return GetValue(cboWaterSol1_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the selection declared with the CFRWATEROPSE path.
        /// </summary>
        public object cboFreeWat2_cfrewatop
        {
            get { return GetValue(cboFreeWat2_cfrewatop_Property); }
        }

        public object cboFreeWat1_freewatop
        {
            get { return GetValue(cboFreeWat1_freewatop_Property); }
        }

        public object cboChemis2_cchemistry
        {
            get { return GetValue(cboChemis2_cchemistry_Property); }
        }

        public object cboChemis1_chemistry
        {
            get { return GetValue(cboChemis1_chemistry_Property); }
        }

        public object cboHenryComp2_chenrycomp
        {
            get { return GetValue(cboHenryComp2_chenrycomp_Property); }
        }

        public object cboHenryComp1_henrycomp
        {
            get { return GetValue(cboHenryComp1_henrycomp_Property); }
        }

        public object cboPropMeth2_copset
        {
            get { return GetValue(cboPropMeth2_copset_Property); }
        }

        /// <summary>
        /// Final getter, reading the OPSETNAME selection declaration.
        /// </summary>
        public object cboPropMeth1_opset
        {
            get { return GetValue(cboPropMeth1_opset_Property); }
        }
    }

    #endregion

    /// <summary>
    /// Interaction logic for MMRPlug_Blocko_Prop.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_Blocko_Prop")]
    public partial class MMRPlug_Blocko_Prop : MMTabPage
    {

        /// <summary>
        /// The ProgId attribute above gives this page the COM ProgID "MMRplug.MMRPlug_Blocko_Prop",
        /// in addition to its .NET type name.
        /// </summary>
        public MMRPlug_Blocko_Prop()
        {
            // Tells the MMTabPage base which view model type holds this page's property
            // declarations. It is assigned before InitializeComponent, so the type is already set
            // while the XAML content is being built.
            ViewModelType = typeof (MMRPlug_Blocko_Prop_ViewModel);
            // Builds the controls defined in the matching XAML file, via the generated partial
            // class.
            InitializeComponent();
        }
    }
}
