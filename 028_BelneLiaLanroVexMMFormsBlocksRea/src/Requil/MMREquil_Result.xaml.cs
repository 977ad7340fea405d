/*
 * Binds two read-only result values under @main.Output to a tabbed result form and defines two tab
 * items, each listing one of those values as its only accessible path. The form class assigns the
 * view-model type before building its XAML.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
    public class MMREquil_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration _keq_acc_Property = CxvPropertyDeclaration.Register("_keq_acc", typeof(MMREquil_Result_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.K"
        });
        public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register("utlusage", typeof(MMREquil_Result_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.UTL_USAGE"
        });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMREquil_Result_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@_keq_acc" },
        });
        /// <summary>
        /// Neither tab item here lists entered data paths, only accessible ones.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMREquil_Result_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@utlusage" },
        });

        public object _keq_acc
        {
            get { return this.GetValue(_keq_acc_Property); }
        }

        public object utlusage
        {
            get { return this.GetValue(utlusage_Property); }
        }

        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }

        public object tab3_var
        {
            get { return this.GetValue(tab3_var_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMREquil_Result.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMREquil.MMREquil_Result")]
    public partial class MMREquil_Result : MMTabTemplate
    {
        public MMREquil_Result()
        {
            // This follows the same order as the other forms: view-model type first, then
            // InitializeComponent.
            this.ViewModelType = typeof(MMREquil_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
