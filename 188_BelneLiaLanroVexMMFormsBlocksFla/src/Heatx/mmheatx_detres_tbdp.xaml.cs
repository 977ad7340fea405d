/*
 * Defines a tab page and its view model for five read-only values under "@main.Output.": T- and S-
 * pairs for FRICT-DP and CLEAN-DP, plus a lone S-WINDOW-DP. As in the other pages, each value is a
 * static CxvPropertyDeclaration registered with this class as owner and read through the inherited
 * GetValue. The page's constructor names this view model type before building its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;

#pragma warning disable 660,661



namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// This view model has getters only. It holds no state of its own beyond the static
    /// declarations, which every instance shares.
    /// </summary>
    public class MMHeatx_Detres_Tbdp_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        ///
        /// Data binding for MMLBUText5_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Detres_Tbdp_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-FRICT-DP"
        });
        public object MMLBUText5_var1
        {
            get
            {
                // Returns the raw object from GetValue for the T-FRICT-DP declaration, with no
                // conversion.
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText5_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_2_var1", typeof(MMHeatx_Detres_Tbdp_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FRICT-DP"
        });
        /// <summary>
        /// The _2 suffix marks the S- path of the FRICT-DP pair. MMLBUText3 and MMLBUText3_2 use
        /// the same pattern for CLEAN-DP.
        /// </summary>
        public object MMLBUText5_2_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText3_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_Detres_Tbdp_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-CLEAN-DP"
        });
        public object MMLBUText3_var1
        {
            get
            {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText3_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_2_var1", typeof(MMHeatx_Detres_Tbdp_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-CLEAN-DP"
        });
        public object MMLBUText3_2_var1
        {
            get
            {
                return this.GetValue(MMLBUText3_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText11_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText11_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMHeatx_Detres_Tbdp_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-WINDOW-DP"
        });
        /// <summary>
        /// S-WINDOW-DP is the only path on this page with no T- partner.
        /// </summary>
        public object MMLBUText11_var1
        {
            get
            {
                return this.GetValue(MMLBUText11_var1_Property);
            }
        }
    }

    ///
    /// Dialog for MMHeatx_Detres_Tbdp
    ///
    [System.Runtime.InteropServices.ProgIdAttribute("MMHeatx.MMHeatx_Detres_Tbdp")]
    public partial class MMHeatx_Detres_Tbdp : BelneLia.LanroVex.MMControls.MMTabPage
    {
    
        public MMHeatx_Detres_Tbdp()
        {
            // As on the other page, ViewModelType is set before InitializeComponent so the type is
            // already assigned while the content is created.
            this.ViewModelType = typeof(MMHeatx_Detres_Tbdp_ViewModel);
            InitializeComponent();
        }
    }
}
#pragma warning restore 660,661
