/*
 * Declares a view model for an outlet grid whose rows follow the children of the input PROD_PHASE
 * node. Each row exposes the same value twice: as lower-cased text and as a combo box choosing
 * among nine phase codes. Static constructors register each property declaration once per type,
 * and the instance getters only read values back through GetValue. Each row's paths use the
 * placeholder @y, which the outer vector property names as its index, so both row controls point
 * at the same node.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;

    public class MMRStoic_Setup_Stream_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Shared by all instances and assigned once in the static constructor. C# runs that
        /// constructor before any static member is read or an instance is made, so the getter never
        /// sees this field unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property;

        /// <summary>
        /// Read-only from code: the value comes from GetValue for the registered declaration, not
        /// from a backing field.
        /// </summary>
        public object grdOutlet_GridData
        {
            get
            {
                return GetValue(grdOutlet_GridData_Property);
            }
        }

        static MMRStoic_Setup_Stream_ViewModel()
        {
            // The vector's length follows the child count of @main.Input.PROD_PHASE. Its index is
            // named y to match the @y in the row template's paths, UseChildId is set, and each row
            // is an instance of grdOutlet_GridData_ItemTemplate.
            grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData", typeof(BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic.MMRStoic_Setup_Stream_ViewModel), new CxvVectorProperty {IndexBasis = new CxvChildCountIndexBasis {Name = "y", DataPath = "@main.Input.PROD_PHASE", UseChildId = true}, ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic.MMRStoic_Setup_Stream_ViewModel.grdOutlet_GridData_ItemTemplate)});
        }

        public class grdOutlet_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtPROD_STAGE_var1_Property;

            public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property;

            public object txtPROD_STAGE_var1
            {
                get
                {
                    return GetValue(txtPROD_STAGE_var1_Property);
                }
            }

            public object cboPhase_MultiMap
            {
                get
                {
                    return GetValue(cboPhase_MultiMap_Property);
                }
            }

            static grdOutlet_GridData_ItemTemplate()
            {
                // Text cell over the row's node, shown in lower case and enabled according to the
                // logical test at @main.CC Nodes.LCPRODS.
                txtPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtPROD_STAGE_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic.MMRStoic_Setup_Stream_ViewModel.grdOutlet_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.PROD_PHASE.@y",
                    DisplayedCase = CxsDisplayedCase.Lower,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.LCPRODS"
                    }
                });
                // Combo cell over the same node as the text cell, with each option writing one
                // code to cboPhase_var1. Choosing "Vapor-Liquid" stores "VL", and "1st Liquid"
                // stores "L1". It is enabled by @main.CC Nodes.ONESTR rather than the text cell's
                // test, so the two cells can differ in whether they are editable.
                cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic.MMRStoic_Setup_Stream_ViewModel.grdOutlet_GridData_ItemTemplate), new CxvMultiMapProperty
                {
                    Variables = { new CxvMultiMapVariable { Name = "cboPhase_var1", DataPath = "@main.Input.PROD_PHASE.@y" } },
                    Options = { new CxvMultiMapOption {
                    // Each option pairs a display text and its resource key, an option id in
                    // Value, a prompt from PromptResources, and in Values the code written to
                    // cboPhase_var1.
                    Display = "Vapor", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "cboPhase_MultiMapOption_1", Prompt = PromptResources.FILEPNUM_101_Prompt_252, Values = { new CxvMultiMapValue {
                    Variable = "cboPhase_var1", Value = "V"
                } }
                }, new CxvMultiMapOption {
                    Display = "Liquid", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "cboPhase_MultiMapOption_2", Prompt = PromptResources.FILEPNUM_101_Prompt_253, Values = { new CxvMultiMapValue {
                    Variable = "cboPhase_var1", Value = "L"
                } }
                }, new CxvMultiMapOption {
                    Display = "1st Liquid", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid", Value = "cboPhase_MultiMapOption_3", Prompt = PromptResources.FILEPNUM_101_Prompt_254, Values = { new CxvMultiMapValue {
                    Variable = "cboPhase_var1", Value = "L1"
                } }
                }, new CxvMultiMapOption {
                    Display = "2nd Liquid", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_Liquid", Value = "cboPhase_MultiMapOption_4", Prompt = PromptResources.FILEPNUM_101_Prompt_255, Values = { new CxvMultiMapValue {
                    Variable = "cboPhase_var1", Value = "L2"
                } }
                }, new CxvMultiMapOption {
                    Display = "Free water", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water", Value = "cboPhase_MultiMapOption_5", Prompt = PromptResources.FILEPNUM_101_Prompt_256, Values = { new CxvMultiMapValue {
                    Variable = "cboPhase_var1", Value = "W"
                } }
                }, new CxvMultiMapOption {
                    Display = "Vapor-Liquid", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboPhase_MultiMapOption_6", Prompt = PromptResources.FILEPNUM_101_Prompt_257, Values = { new CxvMultiMapValue {
                    Variable = "cboPhase_var1", Value = "VL"
                } }
                }, new CxvMultiMapOption {
                    Display = "Vapor-1st Liquid", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1st_Liquid", Value = "cboPhase_MultiMapOption_7", Prompt = PromptResources.FILEPNUM_101_Prompt_258, Values = { new CxvMultiMapValue {
                    Variable = "cboPhase_var1", Value = "VL1"
                } }
                }, new CxvMultiMapOption {
                    Display = "Liquid-Free Water", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Free_Water", Value = "cboPhase_MultiMapOption_8", Prompt = PromptResources.FILEPNUM_101_Prompt_259, Values = { new CxvMultiMapValue {
                    Variable = "cboPhase_var1", Value = "LW"
                } }
                }, new CxvMultiMapOption {
                    Display = "1st Liquid-2nd Liquid", DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid_2nd_Liquid", Value = "cboPhase_MultiMapOption_9", Prompt = PromptResources.FILEPNUM_101_Prompt_260, Values = { new CxvMultiMapValue {
                    // Last of nine options. The nine codes are all distinct, so a stored value
                    // matches at most one option.
                    Variable = "cboPhase_var1", Value = "L1L2"
                } }
                } },
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.ONESTR"
                    }
                });
            }
        }
    }
}
