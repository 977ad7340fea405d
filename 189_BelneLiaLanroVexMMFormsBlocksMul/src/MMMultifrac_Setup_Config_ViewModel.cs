/*
 * Declares the data bindings behind a column configuration tab: each public static field registers
 * one named property with the tab's view-model base class, and each instance getter reads that
 * property's current value with GetValue. Every registration ties a UI-facing name to a path under
 * @main, such as @main.Input.X.@id, and some also carry a visibility or enabled condition keyed to
 * a path under @main.CC Nodes. Three kinds of declaration are used: a spec property offering a
 * choice among several input variables, plain variable properties, and multi-map properties that
 * turn a chosen option into string values written to one input variable. The class keeps no
 * instance state of its own and defines no setters.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Every member here is a pair: a static CxvPropertyDeclaration registered against this type,
    /// and a read-only object getter that passes that declaration to GetValue. Adding a binding
    /// means adding both halves, with the string given to Register matching the getter's name, as
    /// every existing pair does.
    /// </summary>
    public class MMMultifrac_Setup_Config_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The spec property lists six candidate specifications. The four rate and ratio options
        /// each name both a value path and a basis path, for example BASIS_RR with RR_BASIS. The
        /// two duty options, Q1 and QN, name only a value path. Count is set to 2 for this list.
        /// </summary>
        public static readonly CxvPropertyDeclaration spc1_Property = CxvPropertyDeclaration.Register("spc1", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvSpecProperty { Options = {  new CxvSpecOption{ Display = "Condenser liquid rate", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_liquid_rate",  DataPath = @"@main.Input.BASIS_L1.@id", BasisPath = @"@main.Input.L1_BASIS.@id"  }, new CxvSpecOption{ Display = "Distillate rate", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Distillate_rate",  DataPath = @"@main.Input.BASIS_D.@id", BasisPath = @"@main.Input.D_BASIS.@id"  }, new CxvSpecOption{ Display = "Bottoms rate", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Bottoms_rate",  DataPath = @"@main.Input.BASIS_B.@id", BasisPath = @"@main.Input.B_BASIS.@id"  }, new CxvSpecOption{ Display = "Reflux ratio", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reflux_ratio",  DataPath = @"@main.Input.BASIS_RR.@id", BasisPath = @"@main.Input.RR_BASIS.@id"  }, new CxvSpecOption{ Display = "Condenser duty", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Condenser_duty",  DataPath = @"@main.Input.Q1.@id"  }, new CxvSpecOption{ Display = "Reboiler duty", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvSpecOption_Display_Reboiler_duty",  DataPath = @"@main.Input.QN.@id"  } },
            Count = 2
        }
        );
        /// <summary>
        /// Returns whatever GetValue produces for the spec declaration; the getter does no
        /// conversion of its own.
        /// </summary>
        public object spc1
        {
            get
            {
                return GetValue(spc1_Property);
            }
        }

        /// <summary>
        /// These ten variable properties bind the same ten paths that the spc1 options name: four
        /// value paths, two duty paths and four basis paths. They give each path its own named
        /// property next to the combined spec property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spc1_BASIS_RR_Property = CxvPropertyDeclaration.Register("spc1_BASIS_RR", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.BASIS_RR.@id" });
        public static readonly CxvPropertyDeclaration spc1_BASIS_L1_Property = CxvPropertyDeclaration.Register("spc1_BASIS_L1", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.BASIS_L1.@id" });
        public static readonly CxvPropertyDeclaration spc1_BASIS_D_Property = CxvPropertyDeclaration.Register("spc1_BASIS_D", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.BASIS_D.@id" });
        public static readonly CxvPropertyDeclaration spc1_BASIS_B_Property = CxvPropertyDeclaration.Register("spc1_BASIS_B", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.BASIS_B.@id" });
        public static readonly CxvPropertyDeclaration spc1_Q1_Property = CxvPropertyDeclaration.Register("spc1_Q1", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.Q1.@id" });
        public static readonly CxvPropertyDeclaration spc1_QN_Property = CxvPropertyDeclaration.Register("spc1_QN", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.QN.@id" });
        /// <summary>
        /// The basis declarations start here. Their names are formed as spc1_ plus the input name,
        /// so spc1_RR_BASIS reads RR_BASIS while spc1_BASIS_RR reads BASIS_RR. The two names are
        /// easy to swap by mistake.
        /// </summary>
        public static readonly CxvPropertyDeclaration spc1_RR_BASIS_Property = CxvPropertyDeclaration.Register("spc1_RR_BASIS", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.RR_BASIS.@id" });
        public static readonly CxvPropertyDeclaration spc1_L1_BASIS_Property = CxvPropertyDeclaration.Register("spc1_L1_BASIS", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.L1_BASIS.@id" });
        public static readonly CxvPropertyDeclaration spc1_B_BASIS_Property = CxvPropertyDeclaration.Register("spc1_B_BASIS", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.B_BASIS.@id" });
        public static readonly CxvPropertyDeclaration spc1_D_BASIS_Property = CxvPropertyDeclaration.Register("spc1_D_BASIS", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.D_BASIS.@id" });

        /// <summary>
        /// The getters follow the same order as the declarations above, value paths before basis
        /// paths, and each returns its declaration's value unchanged.
        /// </summary>
        public object spc1_BASIS_RR { get { return GetValue(spc1_BASIS_RR_Property); } }
        public object spc1_BASIS_L1 { get { return GetValue(spc1_BASIS_L1_Property); } }
        public object spc1_BASIS_D { get { return GetValue(spc1_BASIS_D_Property); } }
        public object spc1_BASIS_B { get { return GetValue(spc1_BASIS_B_Property); } }
        public object spc1_Q1 { get { return GetValue(spc1_Q1_Property); } }
        public object spc1_QN { get { return GetValue(spc1_QN_Property); } }
        public object spc1_RR_BASIS { get { return GetValue(spc1_RR_BASIS_Property); } }
        public object spc1_L1_BASIS { get { return GetValue(spc1_L1_BASIS_Property); } }
        public object spc1_B_BASIS { get { return GetValue(spc1_B_BASIS_Property); } }
        public object spc1_D_BASIS { get { return GetValue(spc1_D_BASIS_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.RW", IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.GERW.@id" } });

        public object MMLBUText1_display { get { return GetValue(MMLBUText1_display_Property); } }

        /// <summary>
        /// Binds the stage-count input COLSP_NSTAGE in the same way as the other plain variable
        /// properties.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNStage_var1_Property = CxvPropertyDeclaration.Register("spnNStage_var1", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.COLSP_NSTAGE.@id" });

        public object spnNStage_var1 { get { return GetValue(spnNStage_var1_Property); } }

        /// <summary>
        /// This is the only variable property here with ExposeAs set to String and DisplayedCase
        /// set to Display. The INIT_OPTION value is therefore exposed as a string shown in its
        /// display case. Like RW, its path has no .@id suffix.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboInit_Option_display_Property = CxvPropertyDeclaration.Register("cboInit_Option_display", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = @"@main.Input.INIT_OPTION", DisplayedCase = CxsDisplayedCase.Display });

        public object cboInit_Option_display { get { return GetValue(cboInit_Option_display_Property); } }

        public static readonly CxvPropertyDeclaration cboValidP2_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidP2_MultiMap", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvMultiMapProperty
        {
            IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NOTCOL1VP.@id" },
            Variables = { new CxvMultiMapVariable { Name = "cboValidP2_BLKOPFREWAT", DataPath = "@main.Input.BLKOPFREWAT" } },
             Options = { new CxvMultiMapOption { Display = "Vapor-Liquid", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidP2_MultiMapOption_1", Prompt = "2 phases (vapor and liquid) are considered in column calculations.", PromptResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside",  Values = { new CxvMultiMapValue { Variable = "cboValidP2_BLKOPFREWAT", Value = "NO" } } }, new CxvMultiMapOption { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", Value = "cboValidP2_MultiMapOption_2", Prompt = "3 phases (vapor, organic, and pure water) are considered in column calculations.", PromptResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_wate",  Values = { new CxvMultiMapValue { Variable = "cboValidP2_BLKOPFREWAT", Value = "YES" } } } }
        });

        /// <summary>
        /// Returns the multi-map's current value from GetValue, typed as object like every getter
        /// here.
        /// </summary>
        public object cboValidP2_MultiMap { get { return GetValue(cboValidP2_MultiMap_Property); } }

        /// <summary>
        /// This is the condenser choice used while ISNOTCOL1 holds. It offers only Partial-Vapor,
        /// which writes PARTIAL-V, or None, which writes NONE, and it targets CONDENSE2. The
        /// cboMole_Rdv map further down targets CONDENSER instead, under the opposite ISCOL1 test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCondenser_MultiMap_Property = CxvPropertyDeclaration.Register("cboCondenser_MultiMap", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvMultiMapProperty
        {
            IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ISNOTCOL1.@id" },
            Variables = { new CxvMultiMapVariable { Name = "cboCondenser_var1", DataPath = "@main.Input.CONDENSE2.@id" } },
            Options = { new CxvMultiMapOption { Display = "Partial-Vapor", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor", Value = "cboCondenser_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboCondenser_var1", Value = "PARTIAL-V" } } }, new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None", Value = "cboCondenser_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboCondenser_var1", Value = "NONE" } } } }
        });

        /// <summary>
        /// Value of the CONDENSE2 condenser multi-map, which is shown only under the ISNOTCOL1
        /// test.
        /// </summary>
        public object cboCondenser_MultiMap { get { return GetValue(cboCondenser_MultiMap_Property); } }

        /// <summary>
        /// This map writes the same BLKOPFREWAT input with the same NO and YES values as
        /// cboValidP2, but it is visible under COL1VP rather than NOTCOL1VP. Its resource keys end
        /// in _1 so they stay distinct from cboValidP2's keys, which have the same display texts. A
        /// change to the phase options should be made in both maps.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboNphase_MultiMap_Property = CxvPropertyDeclaration.Register("cboNphase_MultiMap", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvMultiMapProperty
        {
            IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.COL1VP.@id" },
            Variables = { new CxvMultiMapVariable { Name = "cboNphase_BLKOPFREWAT", DataPath = "@main.Input.BLKOPFREWAT" } },
            Options = { new CxvMultiMapOption { Display = "Vapor-Liquid", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", Value = "cboNphase_MultiMapOption_1", Prompt = "2 phases (vapor and liquid) are considered in column calculations.", PromptResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside_1",  Values = { new CxvMultiMapValue { Variable = "cboNphase_BLKOPFREWAT", Value = "NO" } } }, new CxvMultiMapOption { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater_1", Value = "cboNphase_MultiMapOption_2", Prompt = "3 phases (vapor, organic, and pure water) are considered in column calculations.", PromptResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_wate_1",  Values = { new CxvMultiMapValue { Variable = "cboNphase_BLKOPFREWAT", Value = "YES" } } } }
        });

        /// <summary>
        /// Value of the COL1VP-conditioned phase multi-map.
        /// </summary>
        public object cboNphase_MultiMap { get { return GetValue(cboNphase_MultiMap_Property); } }

        /// <summary>
        /// The reboiler map is the only multi-map here with no IsVisibleCondition. It offers
        /// Kettle, which writes KETTLE, or None, which writes NONE, to the REBOILER input. Its None
        /// resource key ends in _1 because the condenser map already uses the unsuffixed key.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboREBOILER_MultiMap_Property = CxvPropertyDeclaration.Register("cboREBOILER_MultiMap", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvMultiMapProperty
        {

            Variables = { new CxvMultiMapVariable { Name = "cboREBOILER_var1", DataPath = "@main.Input.REBOILER.@id" } },
            Options = { new CxvMultiMapOption { Display = "Kettle", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Kettle", Value = "cboREBOILER_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboREBOILER_var1", Value = "KETTLE" } } }, new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_1", Value = "cboREBOILER_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboREBOILER_var1", Value = "NONE" } } } }
        });
        /// <summary>
        /// This four-option condenser map offers Total, Partial-Vapor, Partial-Vapor-Liquid and
        /// None, and writes TOTAL, PARTIAL-V, PARTIAL-V-L or NONE to CONDENSER. It is visible only
        /// under ISCOL1. Display texts repeated from other maps get _1 and _2 suffixed resource
        /// keys, so every key in the class stays unique.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboMole_Rdv_MultiMap_Property = CxvPropertyDeclaration.Register("cboMole_Rdv_MultiMap", typeof(MMMultifrac_Setup_Config_ViewModel), new CxvMultiMapProperty
        {
            IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ISCOL1.@id" },
            Variables = { new CxvMultiMapVariable { Name = "cboMole_Rdv_var1", DataPath = "@main.Input.CONDENSER.@id" } },
            Options = { new CxvMultiMapOption { Display = "Total", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total", Value = "cboMole_Rdv_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboMole_Rdv_var1", Value = "TOTAL" } } }, new CxvMultiMapOption { Display = "Partial-Vapor", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_1", Value = "cboMole_Rdv_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboMole_Rdv_var1", Value = "PARTIAL-V" } } }, new CxvMultiMapOption { Display = "Partial-Vapor-Liquid", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid", Value = "cboMole_Rdv_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboMole_Rdv_var1", Value = "PARTIAL-V-L" } } }, new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMMultifrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_None_2", Value = "cboMole_Rdv_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboMole_Rdv_var1", Value = "NONE" } } } }
        });

        /// <summary>
        /// This getter sits after the next declaration, not beside its own one. Static readonly
        /// fields are initialised in the order they appear, so both declarations are registered
        /// before any instance getter can run.
        /// </summary>
        public object cboREBOILER_MultiMap { get { return GetValue(cboREBOILER_MultiMap_Property); } }

        /// <summary>
        /// Value of the ISCOL1-conditioned CONDENSER multi-map, the last binding registered in the
        /// class.
        /// </summary>
        public object cboMole_Rdv_MultiMap { get { return GetValue(cboMole_Rdv_MultiMap_Property); } }
    }
}
