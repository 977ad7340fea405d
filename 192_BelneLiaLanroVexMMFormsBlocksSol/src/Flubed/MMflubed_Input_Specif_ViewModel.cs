/*
 * Describes the fluidized-bed input specification tab entirely as declarations, with no logic of
 * its own. Each static field registers a property name with a descriptor of one of three kinds. A
 * multi-map pairs displayed options with fixed strings under an @main.Input path. A variable
 * property binds one @main.Input value. A group box state carries only a visibility test. Many
 * descriptors attach an enabled or visible test that reads a flag under @main.CC Nodes, so what
 * the user can reach depends on those flags rather than on code here. Every public property is a
 * read-only getter that hands its own declaration to the inherited GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    /// <summary>
    /// All of this page's behaviour lives in the static registrations below. GetValue and
    /// CxvPropertyDeclaration.Register come from the base view model and the CydaRa library.
    /// </summary>
    public class MMflubed_Input_Specif_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Bed inventory choice. The registration below gets this name through nameof, so renaming
        /// the property also renames the registered key and keeps the two in step.
        /// </summary>
        public object ogrOperation_MultiMap
        {
            // No backing field or setter exists in this class; the value comes from the base class
            // keyed by the static declaration.
            get { return GetValue(MMflubed_Input_Specif_ViewModel.ogrOperation_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrOperation_MultiMap), typeof(MMflubed_Input_Specif_ViewModel), 
            new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboBedinv_calculate", DataPath = "@main.Input.BEDINV" } }, Options = { new CxvMultiMapOption() { Display = "Specify bed mass:", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__ogrOperation_MultiMapOption_1", Value = "ogrOperation_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboBedinv_calculate", Value= "BEDMASS" }, } }, new CxvMultiMapOption() { Display = "Specify bed pressure drop:", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__ogrOperation_MultiMapOption_2", Value = "ogrOperation_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboBedinv_calculate", Value= "BEDPRES" }, } }, } });

        /// <summary>
        /// Same getter shape as every property in the class: pass the matching static declaration
        /// to GetValue.
        /// </summary>
        public object MMVariableEdit1_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit1_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.BED_MASS", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BEDMSEL" } });

        public object MMVariableEdit2_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit2_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.BED_PDROP", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BPDRPSEL" } });

        public object MMVariableEdit3_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit3_var1_Property); }
        }

        /// <summary>
        /// MF_VOIDAGE has no enabled or visible test, so this declaration imposes no condition
        /// whatever the bed inventory choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit3_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MF_VOIDAGE" });

        public object cboGeldart_MultiMap
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.cboGeldart_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration cboGeldart_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboGeldart_MultiMap), typeof(MMflubed_Input_Specif_ViewModel), 
            new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboGeldart_calculate", DataPath = "@main.Input.GELDART_TYPE" } }, Options = { new CxvMultiMapOption() { Display = "Geldart A", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_1", Value = "cboGeldart_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboGeldart_calculate", Value= "GELDART-A" }, } }, new CxvMultiMapOption() { Display = "Geldart B", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_2", Value = "cboGeldart_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboGeldart_calculate", Value= "GELDART-B" }, } }, new CxvMultiMapOption() { Display = "Geldart D", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_3", Value = "cboGeldart_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboGeldart_calculate", Value= "GELDART-D" }, } }, } });


        /// <summary>
        /// Minimum velocity choice. The velocity edit and the correlation combo that follow are
        /// each gated by their own CC Nodes flag, not by this property.
        /// </summary>
        public object ogrMinifluVel_MultiMap
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.ogrMinifluVel_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration ogrMinifluVel_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrMinifluVel_MultiMap), typeof(MMflubed_Input_Specif_ViewModel), 
            new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "ogrMinifluVel_calculate", DataPath = "@main.Input.MINFVEL" } }, Options = { new CxvMultiMapOption() { Display = "Specify velocity:", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__ogrMinifluVel_MultiMapOption_1", Value = "ogrMinifluVel_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "ogrMinifluVel_calculate", Value= "VEL" }, } }, new CxvMultiMapOption() { Display = "Calculate from correlation:", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__ogrMinifluVel_MultiMapOption_2", Value = "ogrMinifluVel_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "ogrMinifluVel_calculate", Value= "CORRE" }, } }, } });

        public object MMVariableEdit5_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit5_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit5_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit5_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MF_VEL", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VELOSEL" } });

        public object cboMfvelc_MultiMap
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.cboMfvelc_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration cboMfvelc_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboMfvelc_MultiMap), typeof(MMflubed_Input_Specif_ViewModel), 
            new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboMfvelc_calculate", DataPath = "@main.Input.MF_VEL_CORR" } }, Options = { new CxvMultiMapOption() { Display = "Wen & Yu", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboMfvelc_MultiMapOption_1", Value = "cboMfvelc_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboMfvelc_calculate", Value= "WEN-YU" }, } }, new CxvMultiMapOption() { Display = "Ergun", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboMfvelc_MultiMapOption_2", Value = "cboMfvelc_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboMfvelc_calculate", Value= "ERGUN" }, } }, }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CORRESEL" } });

        public object cboTdhmodel_MultiMap
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.cboTdhmodel_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration cboTdhmodel_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboTdhmodel_MultiMap), typeof(MMflubed_Input_Specif_ViewModel), 
            new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboTdhmodel_calculate", DataPath = "@main.Input.TDH_MODEL" } }, Options = { new CxvMultiMapOption() { Display = "George and Grace", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_1", Value = "cboTdhmodel_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboTdhmodel_calculate", Value= "GEORGE-GRACE" }, } }, new CxvMultiMapOption() { Display = "Chan and Knowlton", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_2", Value = "cboTdhmodel_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboTdhmodel_calculate", Value= "CHAN" }, } }, new CxvMultiMapOption() { Display = "Fournol et al", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_3", Value = "cboTdhmodel_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboTdhmodel_calculate", Value= "FOURNOL" }, } }, new CxvMultiMapOption() { Display = "Fung and Hamdullahpur", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_4", Value = "cboTdhmodel_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "cboTdhmodel_calculate", Value= "FUNG" }, } }, } });

        public object MMVariableEdit7_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit7_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit7_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit7_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAX_DCVDH" });

        public object cboModel_MultiMap
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.cboModel_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration cboModel_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboModel_MultiMap), typeof(MMflubed_Input_Specif_ViewModel), 
            new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboModel_calculate", DataPath = "@main.Input.ELUT_MODEL" } }, Options = { new CxvMultiMapOption() { Display = "Tasirin & Geldart", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_1", Value = "cboModel_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboModel_calculate", Value= "TASIRIN" }, } }, new CxvMultiMapOption() { Display = "Colakyan & Levenspiel", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_2", Value = "cboModel_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboModel_calculate", Value= "COLAKYAN" }, } }, new CxvMultiMapOption() { Display = "Zenz & Weil", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_3", Value = "cboModel_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboModel_calculate", Value= "ZENZ" }, } }, new CxvMultiMapOption() { Display = "Sciazko et al", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_4", Value = "cboModel_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "cboModel_calculate", Value= "SCIAZKO" }, } }, new CxvMultiMapOption() { Display = "Geldart et al", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_6", Value = "cboModel_MultiMapOption_6", Values = { new CxvMultiMapValue() { Variable = "cboModel_calculate", Value= "GELDART" }, } }, new CxvMultiMapOption() { Display = "Extended Geldart et al", DisplayResourceKey = "MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_5", Value = "cboModel_MultiMapOption_5", Values = { new CxvMultiMapValue() { Variable = "cboModel_calculate", Value= "USER" }, } }, } });

        public object MMVariableEdit9_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit9_var1_Property); }
        }

        /// <summary>
        /// DECAY_CONST and the ELUT_A to ELUT_E edits that follow bind to plain input paths with no
        /// enabled or visible test. The per-group parameter edits further down are all gated by a
        /// visibility flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit9_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit9_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DECAY_CONST" });

        public object MMVariableEdit10_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit10_var1_Property); }
        }

        /// <summary>
        /// ELUT_A, with the same unconditioned shape as DECAY_CONST.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit10_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit10_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ELUT_A" });

        public object MMVariableEdit11_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit11_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit11_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit11_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ELUT_B" });

        public object MMVariableEdit12_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit12_var1_Property); }
        }

        /// <summary>
        /// ELUT_C; ELUT_B before it and ELUT_D and ELUT_E after it differ only in path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit12_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit12_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ELUT_C" });

        public object MMVariableEdit13_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit13_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit13_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit13_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ELUT_D" });

        public object MMVariableEdit14_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit14_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit14_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit14_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ELUT_E" });

        public object MMFrame4_State
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMFrame4_State_Property); }
        }

        /// <summary>
        /// Visible only while the FUNCACT test holds; no value binding is attached to a group box
        /// declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_State_Property = CxvPropertyDeclaration.Register(nameof(MMFrame4_State), typeof(MMflubed_Input_Specif_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.FUNCACT" } });

        public object MMFrame5_State
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMFrame5_State_Property); }
        }

        /// <summary>
        /// Frame5 tests TGPARAM, the same flag that gates all six TG_ edits below. If one of those
        /// paths changes without the others, the edits and the frame show under different
        /// conditions.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame5_State_Property = CxvPropertyDeclaration.Register(nameof(MMFrame5_State), typeof(MMflubed_Input_Specif_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGPARAM" } });

        public object MMFrame6_State
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMFrame6_State_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame6_State_Property = CxvPropertyDeclaration.Register(nameof(MMFrame6_State), typeof(MMflubed_Input_Specif_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CLPARAM" } });

        public object MMFrame7_State
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMFrame7_State_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame7_State_Property = CxvPropertyDeclaration.Register(nameof(MMFrame7_State), typeof(MMflubed_Input_Specif_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ZWPARAM" } });

        public object MMFrame8_State
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMFrame8_State_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame8_State_Property = CxvPropertyDeclaration.Register(nameof(MMFrame8_State), typeof(MMflubed_Input_Specif_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SKPARAM" } });

        public object MMFrame9_State
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMFrame9_State_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame9_State_Property = CxvPropertyDeclaration.Register(nameof(MMFrame9_State), typeof(MMflubed_Input_Specif_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GTPARAM" } });

        public object MMVariableEdit_TGA1_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_TGA1_var1_Property); }
        }

        /// <summary>
        /// These parameter edits use IsVisibleCondition, while the earlier value edits use
        /// IsEnabledCondition, so these are hidden rather than disabled when their flag fails.
        /// TG_A1 through TG_C2 all test TGPARAM.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_TGA1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_TGA1_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TG_A1", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGPARAM" } });

        public object MMVariableEdit_TGA2_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_TGA2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_TGA2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_TGA2_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TG_A2", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGPARAM" } });

        public object MMVariableEdit_TGB1_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_TGB1_var1_Property); }
        }

        /// <summary>
        /// TG_B1; TG_B2 through TG_C2 follow the same pattern and keep the TGPARAM test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_TGB1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_TGB1_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TG_B1", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGPARAM" } });

        public object MMVariableEdit_TGB2_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_TGB2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_TGB2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_TGB2_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TG_B2", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGPARAM" } });

        public object MMVariableEdit_TGC1_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_TGC1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_TGC1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_TGC1_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TG_C1", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGPARAM" } });

        public object MMVariableEdit_TGC2_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_TGC2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_TGC2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_TGC2_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TG_C2", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGPARAM" } });

        public object MMVariableEdit_CLA_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_CLA_var1_Property); }
        }

        /// <summary>
        /// CL_A and CL_B bind their own input paths and both test CLPARAM, the flag used by Frame6.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_CLA_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_CLA_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.CL_A", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CLPARAM" } });

        public object MMVariableEdit_CLB_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_CLB_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_CLB_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_CLB_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.CL_B", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CLPARAM" } });

        public object MMVariableEdit_ZWA1_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_ZWA1_var1_Property); }
        }

        /// <summary>
        /// ZW_A1, ZW_A2, ZW_B1 and ZW_B2 each test ZWPARAM, the flag used by Frame7.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_ZWA1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_ZWA1_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ZW_A1", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ZWPARAM" } });

        public object MMVariableEdit_ZWA2_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_ZWA2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_ZWA2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_ZWA2_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ZW_A2", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ZWPARAM" } });

        public object MMVariableEdit_ZWB1_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_ZWB1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_ZWB1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_ZWB1_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ZW_B1", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ZWPARAM" } });

        public object MMVariableEdit_ZWB2_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_ZWB2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_ZWB2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_ZWB2_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ZW_B2", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ZWPARAM" } });

        public object MMVariableEdit_SCIAZKO_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_SCIAZKO_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_SCIAZKO_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_SCIAZKO_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SCIAZKO_A", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SKPARAM" } });

        public object MMVariableEdit_GELDARTA_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_GELDARTA_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMVariableEdit_GELDARTA_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_GELDARTA_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.GELDART_A", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GTPARAM" } });

        public object MMVariableEdit_GELDARTB_var1
        {
            get { return GetValue(MMflubed_Input_Specif_ViewModel.MMVariableEdit_GELDARTB_var1_Property); }
        }

        /// <summary>
        /// GELDART_B, the last GTPARAM edit, with the same visibility test as Frame9 and GELDART_A.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_GELDARTB_var1_Property = CxvPropertyDeclaration.Register(nameof(MMVariableEdit_GELDARTB_var1), typeof(MMflubed_Input_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.GELDART_B", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GTPARAM" } });

    }
}
