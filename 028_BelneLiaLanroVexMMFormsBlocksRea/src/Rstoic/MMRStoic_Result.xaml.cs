/*
 * Defines the view model for a result tab template, plus the template control that uses it. Four
 * variable properties each read one node under @main.Output. Three tab-item properties each list,
 * as @-prefixed names, which of those variables their tab may reach. Every public property is a
 * read-only wrapper that calls GetValue with its registered declaration. The template's
 * constructor assigns this view model type before InitializeComponent runs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    public class MMRStoic_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The first argument to Register is the name that other declarations use after an @, as
        /// the tab-item lists below do. DataPath fixes where the value is read, here the SELECT
        /// node of the main output.
        /// </summary>
        public static readonly CxvPropertyDeclaration _sel_acc_Property = CxvPropertyDeclaration.Register("_sel_acc", typeof(MMRStoic_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SELECT" });
        public static readonly CxvPropertyDeclaration _pheq2_acc_Property = CxvPropertyDeclaration.Register("_pheq2_acc", typeof(MMRStoic_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.F" });
        /// <summary>
        /// Go by the paths, not the names: _pheq2_acc reads Output.F, while _pheq3_acc reads
        /// Output.F1.
        /// </summary>
        public static readonly CxvPropertyDeclaration _pheq3_acc_Property = CxvPropertyDeclaration.Register("_pheq3_acc", typeof(MMRStoic_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.F1" });
        public static readonly CxvPropertyDeclaration utl_usage_Property = CxvPropertyDeclaration.Register("utl_usage", typeof(MMRStoic_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.UTL_USAGE" });

        /// <summary>
        /// Each AccessibleDataPaths entry is one of the names registered above with an @ in front.
        /// If a variable declaration is renamed without updating these strings, the entry matches
        /// no declared property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRStoic_Result_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@_pheq2_acc", "@_pheq3_acc" }
        });

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRStoic_Result_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@_sel_acc" }
        });
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRStoic_Result_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@utl_usage" }
        });

        public object _sel_acc
        {
            get
            {
                return this.GetValue(_sel_acc_Property);
            }
        }

        public object _pheq2_acc
        {
            get
            {
                return this.GetValue(_pheq2_acc_Property);
            }
        }

        public object _pheq3_acc
        {
            get
            {
                return this.GetValue(_pheq3_acc_Property);
            }
        }

        public object utl_usage
        {
            get
            {
                return this.GetValue(utl_usage_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }
        public object tab5_var
        {
            get
            {
                return this.GetValue(tab5_var_Property);
            }
        }
    }

    [ProgId("MMRstoic.MMRStoic_Result")]
    public partial class MMRStoic_Result : MMTabTemplate
    {
        public MMRStoic_Result()
        {
            this.ViewModelType = typeof(MMRStoic_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
