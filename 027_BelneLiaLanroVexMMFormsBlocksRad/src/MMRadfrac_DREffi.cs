/*
 * Exposes three run outputs to a tab template and links each tab to one of them. Three variable
 * properties read @main.Output.CEFF2, @main.Output.TEFF and @main.Output.HETP3. Three tab-item
 * properties each name one of those properties as their only accessible data path, written as @
 * followed by its registered name. The control at the end only names its view model type and loads
 * its markup.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;

    #region ViewModel

    public class MMRadfrac_DREffi_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration CEFFEX_Property =
            CxvPropertyDeclaration.Register(
                "CEFFEX",
                typeof(MMRadfrac_DREffi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.CEFF2",
                });

        public object CEFFEX
        {
            get { return GetValue(CEFFEX_Property); }
        }

        public static readonly CxvPropertyDeclaration TEFFEX_Property =
            CxvPropertyDeclaration.Register(
                "TEFFEX",
                typeof(MMRadfrac_DREffi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.TEFF",
                });

        public object TEFFEX
        {
            get { return GetValue(TEFFEX_Property); }
        }

        public static readonly CxvPropertyDeclaration HETPEX_Property =
            CxvPropertyDeclaration.Register(
                "HETPEX",
                typeof(MMRadfrac_DREffi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.HETP3",
                });

        public object HETPEX
        {
            get { return GetValue(HETPEX_Property); }
        }

        /// <summary>
        /// Tab-item properties carry no data path of their own. Instead, tab0_var, tab1_var and
        /// tab2_var each list exactly one of CEFFEX, TEFFEX and HETPEX, in that order.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(
                "tab0_var",
                typeof(MMRadfrac_DREffi_ViewModel),
                new CxvTabItemProperty
                {
                    
      AccessibleDataPaths =  { "@CEFFEX" },
                });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(
                "tab1_var",
                typeof(MMRadfrac_DREffi_ViewModel),
                new CxvTabItemProperty
                {
                    
      AccessibleDataPaths =  { "@TEFFEX" },
                });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(
                "tab2_var",
                typeof(MMRadfrac_DREffi_ViewModel),
                new CxvTabItemProperty
                {
                    
      AccessibleDataPaths =  { "@HETPEX" },
                });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
    }
    #endregion

    [ProgId("MMRadfrac.MMRadfrac_DREffi")]
    public partial class MMRadfrac_DREffi : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set on the
        /// base template when the generated markup code runs.
        /// </summary>
        public MMRadfrac_DREffi()
        {
base.ViewModelType = typeof(MMRadfrac_DREffi_ViewModel);
            InitializeComponent();
        }
    }
}
#pragma warning restore 1591
