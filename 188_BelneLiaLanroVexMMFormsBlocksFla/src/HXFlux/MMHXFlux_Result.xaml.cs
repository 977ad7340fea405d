/*
 * Result tab and the view model behind its bundle section, which binds rows of the @main.Output
 * data tree. MMHXFlux_Result is a tab template that assigns MMHXFlux_Result_ViewModel as its view
 * model before loading XAML. MMHXFlux_Result_ImmBundle_ViewModel exposes two grid vectors. The
 * index basis of each vector is set by a child count under one output path and is named "Row".
 * Each row item is built from a nested template class whose data paths end in ".@Row", so each
 * item reads the matching entry of its output arrays. The properties are read-only and resolved
 * through GetValue, so nothing in this class writes back to the data.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    /// <summary>
    /// Interaction logic for MMHXFlux_Result.xaml
    /// </summary>		
    [ProgId("MMHXFlux.MMHXFlux_Result")]
    public partial class MMHXFlux_Result : MMTabTemplate
    {
        public MMHXFlux_Result()
        {
            // The view model type is assigned before InitializeComponent, the same order used by
            // the input tab.
            this.ViewModelType = typeof(MMHXFlux_Result_ViewModel);
            InitializeComponent();
        }
    }
    public class MMHXFlux_Result_ImmBundle_ViewModel : MMTabPageViewModel
    {
        public class scrlBias_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtI_BIAS_I_Property = CxvPropertyDeclaration.Register("txtI_BIAS_I", typeof(MMHXFlux_Result_ImmBundle_ViewModel.scrlBias_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.IMM_BIASI.@Row" });
            public object txtI_BIAS_I
            {
                get { return base.GetValue(txtI_BIAS_I_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_BIAS_J_Property = CxvPropertyDeclaration.Register("MMTextBox1_BIAS_J", typeof(MMHXFlux_Result_ImmBundle_ViewModel.scrlBias_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.IMM_BIASJ.@Row" });
            public object MMTextBox1_BIAS_J
            {
                get { return base.GetValue(MMTextBox1_BIAS_J_Property); }
            }

            public static readonly CxvPropertyDeclaration txtBias_BIAS_LEV_Property = CxvPropertyDeclaration.Register("txtBias_BIAS_LEV", typeof(MMHXFlux_Result_ImmBundle_ViewModel.scrlBias_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.IMM_BIASL.@Row" });
            public object txtBias_BIAS_LEV
            {
                get { return base.GetValue(txtBias_BIAS_LEV_Property); }
            }

        }
        public class scrHRatio_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox4_IMM_HRATIO_Property = CxvPropertyDeclaration.Register("MMTextBox4_IMM_HRATIO", typeof(MMHXFlux_Result_ImmBundle_ViewModel.scrHRatio_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.IMM_HRATIO.@Row" });
            public object MMTextBox4_IMM_HRATIO
            {
                get { return base.GetValue(MMTextBox4_IMM_HRATIO_Property); }
            }

            /// <summary>
            /// Reads the same path as MMTextBox4_IMM_HRATIO but with ExposeAs set to Integer.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtBundleNo_BUNDLE_NO_Property = CxvPropertyDeclaration.Register("txtBundleNo_BUNDLE_NO", typeof(MMHXFlux_Result_ImmBundle_ViewModel.scrHRatio_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Output.IMM_HRATIO.@Row" });
            public object txtBundleNo_BUNDLE_NO
            {
                get { return base.GetValue(txtBundleNo_BUNDLE_NO_Property); }
            }

        }

        /// <summary>
        /// Assigned in the static constructor, not inline, so it stays null only until the type is
        /// first used.
        /// </summary>
        public static readonly CxvPropertyDeclaration scrlBias_GridData_Property;

        public object scrlBias_GridData { get { return base.GetValue(scrlBias_GridData_Property); } }

        public static readonly CxvPropertyDeclaration scrHRatio_GridData_Property;

        public object scrHRatio_GridData { get { return base.GetValue(scrHRatio_GridData_Property); } }

        static MMHXFlux_Result_ImmBundle_ViewModel()
        {
            scrlBias_GridData_Property = CxvPropertyDeclaration.Register("scrlBias_GridData", typeof(MMHXFlux_Result_ImmBundle_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMHXFlux_Result_ImmBundle_ViewModel.scrlBias_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.IMM_BIASI", Name = "Row", UseChildId = true } });
            scrHRatio_GridData_Property = CxvPropertyDeclaration.Register("scrHRatio_GridData", typeof(MMHXFlux_Result_ImmBundle_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMHXFlux_Result_ImmBundle_ViewModel.scrHRatio_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.IMM_HRATIO", Name = "Row", UseChildId = true } });
        }

        public MMHXFlux_Result_ImmBundle_ViewModel() { }
    }
}
