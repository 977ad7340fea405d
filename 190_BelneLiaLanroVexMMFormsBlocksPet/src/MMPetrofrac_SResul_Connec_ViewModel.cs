/*
 * Declares the bound values of a results tab page and switches the flow basis when the user picks
 * one. Static declarations register each named property against this view model type. A parameter
 * property names a parameter, and a variable property names an output data path. The read-only
 * properties below fetch current values through GetValue. When the basis selection's Value
 * changes, OnSubPropertyDataChanged maps the chosen item to an output name and passes it to
 * ResolveUpdateParameter for Connone, the name that appears in the flow data paths.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    //Note: Class name must follow the pattern MMCPT_XXX_ViewModel where the page name is MMCPT_XXX
    public class MMPetrofrac_SResul_Connec_ViewModel : MMTabPageViewModel
    {
        // Register parameters
        public static readonly CxvPropertyDeclaration fraPerf_one_Property = CxvPropertyDeclaration.Register("fraPerf_one", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvParameterProperty() { Parameter = "one" });
        /// <summary>
        /// Like fraPerf_one, fraPerf_two to fraPerf_five each map to the parameter spelled by their
        /// suffix, "two" through "five".
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPerf_two_Property = CxvPropertyDeclaration.Register("fraPerf_two", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvParameterProperty() { Parameter = "two" });
        public static readonly CxvPropertyDeclaration fraPerf_three_Property = CxvPropertyDeclaration.Register("fraPerf_three", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvParameterProperty() { Parameter = "three" });
        public static readonly CxvPropertyDeclaration fraPerf_four_Property = CxvPropertyDeclaration.Register("fraPerf_four", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvParameterProperty() { Parameter = "four" });
        public static readonly CxvPropertyDeclaration fraPerf_five_Property = CxvPropertyDeclaration.Register("fraPerf_five", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvParameterProperty() { Parameter = "five" });
        public static readonly CxvPropertyDeclaration txtFeedDuty_var1_Property = CxvPropertyDeclaration.Register("txtFeedDuty_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.DUTY2.@id.1" });
        public static readonly CxvPropertyDeclaration lbtuFlowRate_var2_Property = CxvPropertyDeclaration.Register("lbtuFlowRate_var2", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.@Connone.@id.2" });
        public static readonly CxvPropertyDeclaration lbtuDuty_var1_Property = CxvPropertyDeclaration.Register("lbtuDuty_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.DUTY2.@id.1" });
        public static readonly CxvPropertyDeclaration lbtuTemp_var2_Property = CxvPropertyDeclaration.Register("lbtuTemp_var2", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_TEMP2.@id.2" });
        public static readonly CxvPropertyDeclaration txtOHTemp_var1_Property = CxvPropertyDeclaration.Register("txtOHTemp_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_TEMP2.@id.2" });
        public static readonly CxvPropertyDeclaration txtOHDUTY_var1_Property = CxvPropertyDeclaration.Register("txtOHDUTY_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.DUTY2.@id.2" });
        public static readonly CxvPropertyDeclaration txtOHFlow_var1_Property = CxvPropertyDeclaration.Register("txtOHFlow_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.@Connone.@id.2" });
        public static readonly CxvPropertyDeclaration txtOHVFrac_var1_Property = CxvPropertyDeclaration.Register("txtOHVFrac_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_VFRAC2.@id.2" });
        public static readonly CxvPropertyDeclaration txtFeedVFrac_var1_Property = CxvPropertyDeclaration.Register("txtFeedVFrac_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_VFRAC2.@id.1" });
        public static readonly CxvPropertyDeclaration txtFeedTemp_var1_Property = CxvPropertyDeclaration.Register("txtFeedTemp_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_TEMP2.@id.1" });
        public static readonly CxvPropertyDeclaration lbtuPressure_var2_Property = CxvPropertyDeclaration.Register("lbtuPressure_var2", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_PRES4.@id.2" });
        public static readonly CxvPropertyDeclaration txtOHPres_var1_Property = CxvPropertyDeclaration.Register("txtOHPres_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_PRES4.@id.2" });
        public static readonly CxvPropertyDeclaration txtFeedPres_var1_Property = CxvPropertyDeclaration.Register("txtFeedPres_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_PRES4.@id.1" });
        public static readonly CxvPropertyDeclaration txtFeedFlow_var1_Property = CxvPropertyDeclaration.Register("txtFeedFlow_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.@Connone.@id.1" });
        public static readonly CxvPropertyDeclaration txtOHStage_var1_Property = CxvPropertyDeclaration.Register("txtOHStage_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.MC_STG.@id.2" });
        public static readonly CxvPropertyDeclaration txtFeedStage_var1_Property = CxvPropertyDeclaration.Register("txtFeedStage_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.MC_STG.@id.1" });
        /// <summary>
        /// The basis combo's value is the parameter ConnStr. The name "advcboBasis_var1" registered
        /// here must match the string checked in OnSubPropertyDataChanged, or the basis handler
        /// never fires.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis_var1_Property = CxvPropertyDeclaration.Register("advcboBasis_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvParameterProperty() { Parameter = "ConnStr" });
        /// <summary>
        /// Three items in the order Mole, Mass, StdVol. Each DisplayResourceKey matches a Resources
        /// member that OnSubPropertyDataChanged compares against. SelectedItemBinding ties the
        /// selection to the Value sub-property of advcboBasis_var1, the exact sub-property the
        /// handler watches. An item added here without a matching branch there leaves Connone
        /// unchanged when picked.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis_AdvCollection", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Mole", DisplayResourceKey = $@"MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_Mole" }, new CxvAdvCollectionItem() { Display = "Mass", DisplayResourceKey = $@"MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_Mass" }, new CxvAdvCollectionItem() { Display = "StdVol", DisplayResourceKey = $@"MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_StdVol" } }, SelectedItemBinding = "advcboBasis_var1.Value", CreateNewPrompt = "Basis:", CreateNewPromptResourceKey = $@"MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", IsCalculated = true });
        /// <summary>
        /// These four declarations each read the id.1 path and list the id.2 path of the same
        /// output in ExtraDataPaths. Here it is lbtuDuty_var2, not lbtuDuty_var1, that carries the
        /// DUTY2 pair, while lbtuTemp_var2 and lbtuPressure_var2 read id.2 alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_TEMP2.@id.1", ExtraDataPaths = { @"@main.Output.B_TEMP2.@id.2"} });
        public static readonly CxvPropertyDeclaration lbtuPressure_var1_Property = CxvPropertyDeclaration.Register("lbtuPressure_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.B_PRES4.@id.1", ExtraDataPaths = { @"@main.Output.B_PRES4.@id.2"} });
        public static readonly CxvPropertyDeclaration lbtuDuty_var2_Property = CxvPropertyDeclaration.Register("lbtuDuty_var2", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.DUTY2.@id.1", ExtraDataPaths = { @"@main.Output.DUTY2.@id.2"} });
        public static readonly CxvPropertyDeclaration lbtuFlowRate_var1_Property = CxvPropertyDeclaration.Register("lbtuFlowRate_var1", typeof(MMPetrofrac_SResul_Connec_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.@Connone.@id.1", ExtraDataPaths = { @"@main.Output.@Connone.@id.2"} });

        /// <summary>
        /// Each accessor returns the object from GetValue for its matching declaration, with no
        /// setter. advcboBasis_AdvCollection is the one the basis handler casts to
        /// CxvAdvCollectionPropertyData to read the selection.
        /// </summary>
        public object fraPerf_one => GetValue(fraPerf_one_Property);
        public object fraPerf_two => GetValue(fraPerf_two_Property);
        public object fraPerf_three => GetValue(fraPerf_three_Property);
        public object fraPerf_four => GetValue(fraPerf_four_Property);
        public object fraPerf_five => GetValue(fraPerf_five_Property);
        public object txtFeedDuty_var1 => GetValue(txtFeedDuty_var1_Property);
        public object lbtuFlowRate_var2 => GetValue(lbtuFlowRate_var2_Property);
        public object lbtuDuty_var1 => GetValue(lbtuDuty_var1_Property);
        public object lbtuTemp_var2 => GetValue(lbtuTemp_var2_Property);
        public object txtOHTemp_var1 => GetValue(txtOHTemp_var1_Property);
        public object txtOHDUTY_var1 => GetValue(txtOHDUTY_var1_Property);
        public object txtOHFlow_var1 => GetValue(txtOHFlow_var1_Property);
        public object txtOHVFrac_var1 => GetValue(txtOHVFrac_var1_Property);
        public object txtFeedVFrac_var1 => GetValue(txtFeedVFrac_var1_Property);
        public object txtFeedTemp_var1 => GetValue(txtFeedTemp_var1_Property);
        public object lbtuPressure_var2 => GetValue(lbtuPressure_var2_Property);
        public object txtOHPres_var1 => GetValue(txtOHPres_var1_Property);
        public object txtFeedPres_var1 => GetValue(txtFeedPres_var1_Property);
        public object txtFeedFlow_var1 => GetValue(txtFeedFlow_var1_Property);
        public object txtOHStage_var1 => GetValue(txtOHStage_var1_Property);
        public object txtFeedStage_var1 => GetValue(txtFeedStage_var1_Property);
        public object advcboBasis_var1 => GetValue(advcboBasis_var1_Property);
        public object advcboBasis_AdvCollection => GetValue(advcboBasis_AdvCollection_Property);
        public object lbtuTemp_var1 => GetValue(lbtuTemp_var1_Property);
        public object lbtuPressure_var1 => GetValue(lbtuPressure_var1_Property);
        public object lbtuDuty_var2 => GetValue(lbtuDuty_var2_Property);
        public object lbtuFlowRate_var1 => GetValue(lbtuFlowRate_var1_Property);

        /// <summary>
        /// Receives the declaration and the name of its changed sub-property. It acts only on the
        /// Value of advcboBasis_var1, and every other pair passes through with no effect here.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Matches on the registered name string rather than the declaration object, so
            // renaming the property at its registration means changing this literal too.
            if (pd.Name == "advcboBasis_var1" &&
                 subPropertyName == "Value")
            {
                // The basis choice is read from the collection property rather than from
                // advcboBasis_var1 itself. The as-cast gives null when that value is missing or of
                // another type, and then no parameter is updated.
                var data = advcboBasis_AdvCollection as CxvAdvCollectionPropertyData;
                if (data != null)
                {
                    // The selected item is compared with the localized resource strings, not with
                    // the Display literals "Mole", "Mass" and "StdVol". The branches are
                    // exclusive, and a selection matching none leaves Connone as it was.
                    if (data.SelectedItem == Resources.MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_Mole)
                    {
                        // Example: picking Mole sets Connone to LIQ_FLOW2, so the flow paths read
                        // under that output.
                        ResolveUpdateParameter("Connone", "LIQ_FLOW2");
                    }
                    else if (data.SelectedItem == Resources.MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_Mass)
                    {
                        // Picking Mass gives B_MASSFLOW2 for Connone.
                        ResolveUpdateParameter("Connone", "B_MASSFLOW2");
                    }
                    else if (data.SelectedItem == Resources.MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                    {
                        // Picking StdVol gives VFLOW2 for Connone. This is the last of the three
                        // items declared in the collection.
                        ResolveUpdateParameter("Connone", "VFLOW2");
                    }
                }
            }
        }
    }
}
