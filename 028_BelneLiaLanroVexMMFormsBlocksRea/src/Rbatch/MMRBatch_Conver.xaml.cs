/*
 * Exposes a batch form's data to its XAML through a view model. Its static declarations map four
 * read-only values to nodes under @main.CC Nodes and three tab items to those values. Each tab
 * item names view-model properties by "@" plus their registered name, not by raw data nodes. Every
 * CLR property only forwards to GetValue with its declaration, and the form class sets the
 * view-model type before loading its XAML.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    public class MMRBatch_Conver_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration press_lo_Property = CxvPropertyDeclaration.Register("press_lo", typeof(MMRBatch_Conver_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.PTYP3"
        });
        public static readonly CxvPropertyDeclaration flash_e_Property = CxvPropertyDeclaration.Register("flash_e", typeof(MMRBatch_Conver_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTFLA"
        });
        public static readonly CxvPropertyDeclaration integ_e_Property = CxvPropertyDeclaration.Register("integ_e", typeof(MMRBatch_Conver_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTCNV"
        });
        public static readonly CxvPropertyDeclaration press_e_Property = CxvPropertyDeclaration.Register("press_e", typeof(MMRBatch_Conver_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTPRE"
        });
        /// <summary>
        /// Tab items list view-model names, not data nodes, so renaming a variable declaration
        /// without updating these strings leaves the tab referring to a name that no declaration
        /// registers.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRBatch_Conver_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@flash_e" },
        });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRBatch_Conver_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@integ_e" },
        });
        /// <summary>
        /// Unlike the first two tabs, this one lists an accessible path as well as an entered one.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRBatch_Conver_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@press_lo" },
            EnteredDataPaths = { "@press_e" },
        });

        public object press_lo
        {
            get { return this.GetValue(press_lo_Property); }
        }

        public object flash_e
        {
            get { return this.GetValue(flash_e_Property); }
        }

        public object integ_e
        {
            get { return this.GetValue(integ_e_Property); }
        }

        public object press_e
        {
            get { return this.GetValue(press_e_Property); }
        }

        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMRBatch_Conver.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRBatch_Conver")]
    public partial class MMRBatch_Conver : MMTabTemplate
    {
        public MMRBatch_Conver()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is being built.
            this.ViewModelType = typeof(MMRBatch_Conver_ViewModel);
            this.InitializeComponent();
        }
    }
}
