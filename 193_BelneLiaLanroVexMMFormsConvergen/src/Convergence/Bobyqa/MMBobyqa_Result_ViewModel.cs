/*
 * Defines the view-model for the results tab. It exposes four output values from @main.Output and
 * four tab-item properties. The getters come first and the static registrations follow. Because C#
 * runs all static field initializers before the type is first used, this order does not affect
 * which declaration a getter reads. Each tab-item property lists exactly one output path as
 * accessible, matching one of the variable properties: tab0 with VAR_VAL2, tab1 with VARID, tab2
 * with VAR_VAL3 and tab3 with VARID2.
 */
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    /// <summary>
    /// All values come from the base view-model through GetValue, and there are no setters. Pairing
    /// a tab with its output variable relies on both declarations naming the same data path string.
    /// </summary>
    public class MMBobyqa_Result_ViewModel : MMTabPageViewModel
    {
        public object vsum
        {
            get
            {
                return this.GetValue(MMBobyqa_Result_ViewModel.vsum_Property);
            }
        }

        public object vmanip
        {
            get
            {
                return this.GetValue(MMBobyqa_Result_ViewModel.vmanip_Property);
            }
        }

        public object viter
        {
            get
            {
                return this.GetValue(MMBobyqa_Result_ViewModel.viter_Property);
            }
        }

        public object vconstr
        {
            get
            {
                return this.GetValue(MMBobyqa_Result_ViewModel.vconstr_Property);
            }
        }

        /// <summary>
        /// The tab getters return the CxvTabItemProperty values, not the output data itself.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return this.GetValue(MMBobyqa_Result_ViewModel.tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return this.GetValue(MMBobyqa_Result_ViewModel.tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return this.GetValue(MMBobyqa_Result_ViewModel.tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return this.GetValue(MMBobyqa_Result_ViewModel.tab3_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vsum_Property = CxvPropertyDeclaration.Register("vsum", typeof(MMBobyqa_Result_ViewModel), (CxvPropertyBase)new CxvVariableProperty() {
            DataPath = "@main.Output.VAR_VAL2"
        });
        /// <summary>
        /// vmanip and vconstr read the two identifier outputs, VARID and VARID2 respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration vmanip_Property = CxvPropertyDeclaration.Register("vmanip", typeof(MMBobyqa_Result_ViewModel), (CxvPropertyBase)new CxvVariableProperty() {
            DataPath = "@main.Output.VARID"
        });
        public static readonly CxvPropertyDeclaration viter_Property = CxvPropertyDeclaration.Register("viter", typeof(MMBobyqa_Result_ViewModel), (CxvPropertyBase)new CxvVariableProperty() {
            DataPath = "@main.Output.VAR_VAL3"
        });
        public static readonly CxvPropertyDeclaration vconstr_Property = CxvPropertyDeclaration.Register("vconstr", typeof(MMBobyqa_Result_ViewModel), (CxvPropertyBase)new CxvVariableProperty() {
            DataPath = "@main.Output.VARID2"
        });
        /// <summary>
        /// Tab-item property whose AccessibleDataPaths lists only VAR_VAL2, the same path vsum
        /// reads. Changing one path without the other separates the tab from its value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBobyqa_Result_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() {
            AccessibleDataPaths = {
                "@main.Output.VAR_VAL2"
            }
        });
        /// <summary>
        /// Lists VARID, the path behind vmanip.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBobyqa_Result_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() {
            AccessibleDataPaths = {
                "@main.Output.VARID"
            }
        });
        /// <summary>
        /// Lists VAR_VAL3, the path behind viter.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBobyqa_Result_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() {
            AccessibleDataPaths = {
                "@main.Output.VAR_VAL3"
            }
        });
        /// <summary>
        /// Lists VARID2, the path behind vconstr. This completes the one-to-one pairing of the four
        /// tabs with the four outputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBobyqa_Result_ViewModel), (CxvPropertyBase)new CxvTabItemProperty() {
            AccessibleDataPaths = {
                "@main.Output.VARID2"
            }
        });
    }
}
