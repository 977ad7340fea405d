/*
 * Declares a view model for a tab template, and the template control that uses it. Each public
 * getter calls GetValue with a static CxvPropertyDeclaration registered under the getter's own
 * name for this view model type. Seven declarations tie a name to one data path under @main.CC
 * Nodes. Five tab declarations refer back to those names with an @ prefix, sorted into complete
 * and entered path lists. The MMFlash3_Input constructor sets this view model type as its
 * ViewModelType before building its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

// This file contains classes for:
//   (1) MMFlash3_Input_ViewModel
//   (2) MMFlash3_Input

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
    // ViewModel class
    public class MMFlash3_Input_ViewModel : MMTabPageViewModel
    {
        // Use these ojects in data binding
        public object spec { get { return GetValue(spec_Property); } }
        /// <summary>
        /// Like spec, each getter passes its own declaration to GetValue; none has a setter, so
        /// these values are only read here.
        /// </summary>
        public object frac { get { return GetValue(frac_Property); } }
        public object entfls { get { return GetValue(entfls_Property); } }
        public object entkey { get { return GetValue(entkey_Property); } }
        public object entsol { get { return GetValue(entsol_Property); } }
        public object entutl { get { return GetValue(entutl_Property); } }
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
        public object utlred { get { return GetValue(utlred_Property); } }

        // Implement these parameters
        public static readonly CxvPropertyDeclaration spec_Property = 
            CxvPropertyDeclaration.Register("spec", typeof(MMFlash3_Input_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.MAINS" });
        /// <summary>
        /// Every variable declaration gives Register the getter's name, this view model type and
        /// one DataPath. The tab declarations below refer to those names with a leading @, so
        /// renaming one side alone leaves a tab entry pointing at a name nothing in this class
        /// registers.
        /// </summary>
        public static readonly CxvPropertyDeclaration frac_Property =
            CxvPropertyDeclaration.Register("frac", typeof(MMFlash3_Input_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.SLID1" });
        public static readonly CxvPropertyDeclaration entfls_Property =
            CxvPropertyDeclaration.Register("entfls", typeof(MMFlash3_Input_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTFLASH" });
        public static readonly CxvPropertyDeclaration entkey_Property =
            CxvPropertyDeclaration.Register("entkey", typeof(MMFlash3_Input_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTKEYC" });
        public static readonly CxvPropertyDeclaration entsol_Property =
            CxvPropertyDeclaration.Register("entsol", typeof(MMFlash3_Input_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTSOLID" });
        public static readonly CxvPropertyDeclaration entutl_Property =
            CxvPropertyDeclaration.Register("entutl", typeof(MMFlash3_Input_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTUTL" });
        /// <summary>
        /// Between them the five tab declarations name all seven variables; tab0 lists spec only as
        /// a complete path, with no entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMFlash3_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@spec" } });
        /// <summary>
        /// tab1 and tab2 each list one entered path and no complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMFlash3_Input_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { @"@entkey" } });
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMFlash3_Input_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { @"@entfls" } });
        /// <summary>
        /// tab3 and tab4 fill both lists with one name each: frac complete with entsol entered,
        /// then utlred complete with entutl entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMFlash3_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@frac" }, EnteredDataPaths = { @"@entsol" } });
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var", typeof(MMFlash3_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@utlred" }, EnteredDataPaths = { @"@entutl" } });
        public static readonly CxvPropertyDeclaration utlred_Property =
            CxvPropertyDeclaration.Register("utlred", typeof(MMFlash3_Input_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UTLRED" });
    }


    // Class representing the tab form
    [System.Runtime.InteropServices.ProgId("MMFlash3.MMFlash3_Input")]
    public partial class MMFlash3_Input : MMTabTemplate
    {
        public MMFlash3_Input()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // XAML-defined content is built.
            ViewModelType = typeof(MMFlash3_Input_ViewModel);
            InitializeComponent();
        }
    }
}
