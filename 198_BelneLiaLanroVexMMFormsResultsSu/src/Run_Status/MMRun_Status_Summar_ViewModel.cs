/*
 * Declares the view model behind the run-status summary tab, with the compiler's
 * missing-XML-comment warning (1591) turned off for the whole file. A static constructor registers
 * ten property declarations once for the type. Seven are text values read from data paths under
 * @main.Run-Status.Output. Two are multi-map properties that turn a numeric status code into a
 * display sentence, and one is a parameter property. Each public property is read-only and returns
 * GetValue for its declaration. On the first update, OnUpdateData picks a version label by product
 * code, then always hands on to the base update.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Results_Summary.Run_Status
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Resources;
    using Microsoft.Practices.Unity;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using Localization = BelneLia.LanroVex.Localization;
    
    public class MMRun_Status_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is assigned exactly once in the static constructor and is the key that
        /// the matching instance property passes to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDescr_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuVer_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuSiteid_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuNodename_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuMachine_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuUser_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuDate_var1_Property;
        /// <summary>
        /// The two multi-map declarations choose one display option from the current value of a
        /// single underlying variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboUosStat_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboTotStat_MultiMap_Property;
        /// <summary>
        /// Unlike the others, this declaration is fed from a named parameter rather than a data
        /// path, and OnUpdateData supplies that parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVer_var2_Property;
        
        static MMRun_Status_Summar_ViewModel()
        {
            // Five of the seven plain variables set DisplayedCase to AsIs; SITEID and ITDATE leave
            // it at the property type's default.
            lbtuDescr_var1_Property = CxvPropertyDeclaration.Register("lbtuDescr_var1", typeof(MMRun_Status_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Run-Status.Output.DESCRIPTION", DisplayedCase = CxsDisplayedCase.AsIs });
            lbtuVer_var1_Property = CxvPropertyDeclaration.Register("lbtuVer_var1", typeof(MMRun_Status_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Run-Status.Output.VERNO", DisplayedCase = CxsDisplayedCase.AsIs });
            lbtuSiteid_var1_Property = CxvPropertyDeclaration.Register("lbtuSiteid_var1", typeof(MMRun_Status_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Run-Status.Output.SITEID" });
            lbtuNodename_var1_Property = CxvPropertyDeclaration.Register("lbtuNodename_var1", typeof(MMRun_Status_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Run-Status.Output.NODENAME", DisplayedCase = CxsDisplayedCase.AsIs });
            lbtuMachine_var1_Property = CxvPropertyDeclaration.Register("lbtuMachine_var1", typeof(MMRun_Status_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Run-Status.Output.MACHINE", DisplayedCase = CxsDisplayedCase.AsIs });
            lbtuUser_var1_Property = CxvPropertyDeclaration.Register("lbtuUser_var1", typeof(MMRun_Status_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Run-Status.Output.USER", DisplayedCase = CxsDisplayedCase.AsIs });
            lbtuDate_var1_Property = CxvPropertyDeclaration.Register("lbtuDate_var1", typeof(MMRun_Status_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Run-Status.Output.ITDATE" });
            
            // Nine options keyed on UOSSTAT2 values "2" through "10"; each option lists a single
            // variable/value pair, so a value outside that range matches none of them.
            CxvMultiMapProperty uosStatMap = new CxvMultiMapProperty();
            // Every option below refers back to this variable by the name cboUosStat_var1 in its
            // CxvMultiMapValue.
            uosStatMap.Variables.Add(new CxvMultiMapVariable() { Name = "cboUosStat_var1", DataPath = "@main.Run-Status.Output.UOSSTAT2" });
            // Worked example: if UOSSTAT2 reads "2", this option matches and shows the
            // normal-completion text. Display is paired with DisplayResourceKey, which names a
            // resource entry for the same sentence.
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Simulation was completed normally",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Simulation_was_completed_normally",
                Value = "cboUosStat_MultiMapOption_1",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "2" } }
            });
            // Across the nine options, codes 2, 4, 6 and 8 give a "completed normally" text, while
            // codes 3, 5, 7, 9 and 10 send the user to the status button.
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Simulation was not completed normally, use status button for details",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Simulation_was_not_completed_normally__use_",
                Value = "cboUosStat_MultiMapOption_2",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "3" } }
            });
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Data regression was completed normally",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Data_regression_was_completed_normally",
                Value = "cboUosStat_MultiMapOption_3",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "4" } }
            });
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Data regression was completed with errors, use status button for details",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Data_regression_was_completed_with_errors__",
                Value = "cboUosStat_MultiMapOption_4",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "5" } }
            });
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Assay data analysis was completed normally",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Assay_data_analysis_was_completed_normally",
                Value = "cboUosStat_MultiMapOption_5",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "6" } }
            });
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Assay data analysis was completed with errors, use status button for details",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Assay_data_analysis_was_completed_with_erro",
                Value = "cboUosStat_MultiMapOption_6",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "7" } }
            });
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Calculations were completed normally",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_normally",
                Value = "cboUosStat_MultiMapOption_7",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "8" } }
            });
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Calculations were completed with errors, use status button for details",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_with_errors__us",
                Value = "cboUosStat_MultiMapOption_8",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "9" } }
            });
            // Code "10" is the only outcome in this map that reports warnings rather than errors.
            uosStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Calculations were completed with warnings, use status button for details",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Calculations_were_completed_with_warnings__",
                Value = "cboUosStat_MultiMapOption_9",
                Values = { new CxvMultiMapValue() { Variable = "cboUosStat_var1", Value = "10" } }
            });
            // Registration comes after all nine options are added, so the declaration is built
            // with the complete option list.
            cboUosStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboUosStat_MultiMap", typeof(MMRun_Status_Summar_ViewModel), uosStatMap);
            
            // A second map, keyed on ITSTAT, with options for "4", "1", "16" and "0". The options
            // are not in numeric order, and any other code matches none of them.
            CxvMultiMapProperty totStatMap = new CxvMultiMapProperty();
            totStatMap.Variables.Add(new CxvMultiMapVariable() { Name = "cboTotStat_var1", DataPath = "@main.Run-Status.Output.ITSTAT" });
            totStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "There are warnings during input translation, use status button for details",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_There_are_warnings_during_input_translation",
                Value = "cboTotStat_MultiMapOption_1",
                Values = { new CxvMultiMapValue() { Variable = "cboTotStat_var1", Value = "4" } }
            });
            // The options for "1" and "16" show the same English text but carry distinct resource
            // keys (the second ends in _1), so each has its own resource entry.
            totStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Use status button for details",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Use_status_button_for_details",
                Value = "cboTotStat_MultiMapOption_2",
                Values = { new CxvMultiMapValue() { Variable = "cboTotStat_var1", Value = "1" } }
            });
            totStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = "Use status button for details",
                DisplayResourceKey = "MMRun_Status_Summar_ViewModel__CxvMultiMapOption_Display_Use_status_button_for_details_1",
                Value = "cboTotStat_MultiMapOption_3",
                Values = { new CxvMultiMapValue() { Variable = "cboTotStat_var1", Value = "16" } }
            });
            // For code "0" a single space is displayed and no DisplayResourceKey is set, so no
            // resource entry is involved for this option.
            totStatMap.Options.Add(new CxvMultiMapOption()
            {
                Display = " ",
                Value = "cboTotStat_MultiMapOption_4",
                Values = { new CxvMultiMapValue() { Variable = "cboTotStat_var1", Value = "0" } }
            });
            cboTotStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboTotStat_MultiMap", typeof(MMRun_Status_Summar_ViewModel), totStatMap);
            
            // The value comes from the parameter named ParamVersionLabel, which OnUpdateData
            // resolves on the initial update.
            lbtuVer_var2_Property = CxvPropertyDeclaration.Register("lbtuVer_var2", typeof(MMRun_Status_Summar_ViewModel), new CxvParameterProperty() { Parameter = "ParamVersionLabel" });
        }
        
        /// <summary>
        /// Each of the following properties has only a getter and returns the value held for its
        /// registered declaration, typed as object.
        /// </summary>
        public object lbtuDescr_var1
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.lbtuDescr_var1_Property);
            }
        }
        
        public object lbtuVer_var1
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.lbtuVer_var1_Property);
            }
        }
        
        public object lbtuSiteid_var1
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.lbtuSiteid_var1_Property);
            }
        }
        
        public object lbtuNodename_var1
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.lbtuNodename_var1_Property);
            }
        }
        
        public object lbtuMachine_var1
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.lbtuMachine_var1_Property);
            }
        }
        
        public object lbtuUser_var1
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.lbtuUser_var1_Property);
            }
        }
        
        public object lbtuDate_var1
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.lbtuDate_var1_Property);
            }
        }
        
        /// <summary>
        /// Backed by the UOSSTAT2 multi-map, so its content depends on which of the nine codes the
        /// data holds.
        /// </summary>
        public object cboUosStat_MultiMap
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.cboUosStat_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Backed by the ITSTAT multi-map with its four options.
        /// </summary>
        public object cboTotStat_MultiMap
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.cboTotStat_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Holds the version label text that OnUpdateData resolves from the localized resources.
        /// </summary>
        public object lbtuVer_var2
        {
            get
            {
                return this.GetValue(MMRun_Status_Summar_ViewModel.lbtuVer_var2_Property);
            }
        }
        
        /// <summary>
        /// Runs on each data update. The parameter is resolved only when IsInitialUpdate is true,
        /// so later updates do not resolve it again.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                // Product code 2 gets the properties-version label. Every other code, including
                // unknown ones, falls back to the LanroVex version label.
                if ((this.GetProductCode() == 2))
                {
                    // Both branches resolve the same parameter name; only the resource string
                    // passed in differs.
                    this.ResolveUpdateParameter("ParamVersionLabel", Localization.Properties.Resources.MMRun_Status_Summar_ViewModel__ParamVersionLabel_CalvoVan_Version);
                }
                else
                {
                    this.ResolveUpdateParameter("ParamVersionLabel", Localization.Properties.Resources.MMRun_Status_Summar_ViewModel__ParamVersionLabel_LanroVex_Version);
                }
            }
            // The base update is called on every pass, after the parameter has been resolved on
            // the first one.
            base.OnUpdateData();
        }
    }
}

#pragma warning restore 1591
