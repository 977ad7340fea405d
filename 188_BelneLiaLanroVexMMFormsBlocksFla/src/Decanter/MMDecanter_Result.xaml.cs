/*
 * Shows calculated results on a tab template: six output variables read from @main.Output and four
 * tab items that group them. Each public property only returns the value of its registered
 * declaration. The view attaches this view model by type before building its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    #region ViewModel

    public class MMDecanter_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// All six result values are bound to output data paths, none to Input, so this page
        /// displays what the calculation produced.
        /// </summary>
        public static readonly CxvPropertyDeclaration F_Property = CxvPropertyDeclaration.Register("F", typeof(MMDecanter_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.F" });
        public static readonly CxvPropertyDeclaration X1_Property = CxvPropertyDeclaration.Register("X1", typeof(MMDecanter_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X1" });
        public static readonly CxvPropertyDeclaration B_TEMP_Property = CxvPropertyDeclaration.Register("B_TEMP", typeof(MMDecanter_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP" });
        public static readonly CxvPropertyDeclaration B_PRES_Property = CxvPropertyDeclaration.Register("B_PRES", typeof(MMDecanter_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES" });
        public static readonly CxvPropertyDeclaration BAL_MOLI_TFL_Property = CxvPropertyDeclaration.Register("BAL_MOLI_TFL", typeof(MMDecanter_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.BAL_MOLI_TFL" });
        /// <summary>
        /// The property is named utlusage while its data path ends in UTL_USAGE; the tab list below
        /// refers to it by the property name.
        /// </summary>
        public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register("utlusage", typeof(MMDecanter_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.UTL_USAGE" });
        /// <summary>
        /// Each tab item lists "@" plus the names of properties registered above: tab 0 holds
        /// B_PRES and B_TEMP, tab 1 BAL_MOLI_TFL, tab 2 F and X1, and tab 3 utlusage. Renaming a
        /// property therefore means changing the matching string here, since nothing checks these
        /// strings at compile time.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMDecanter_Result_ViewModel), new CxvTabItemProperty {AccessibleDataPaths = {"@B_PRES", "@B_TEMP", } });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMDecanter_Result_ViewModel), new CxvTabItemProperty {AccessibleDataPaths = {"@BAL_MOLI_TFL", } });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMDecanter_Result_ViewModel), new CxvTabItemProperty {AccessibleDataPaths = {"@F", "@X1", } });
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMDecanter_Result_ViewModel), new CxvTabItemProperty {AccessibleDataPaths = {"@utlusage", } });

        public object F
        { get { return GetValue(F_Property); } }

        public object X1
        { get { return GetValue(X1_Property); } }

        public object B_TEMP
        { get { return GetValue(B_TEMP_Property); } }

        public object B_PRES
        { get { return GetValue(B_PRES_Property); } }

        public object BAL_MOLI_TFL
        { get { return GetValue(BAL_MOLI_TFL_Property); } }

        public object utlusage
        { get { return GetValue(utlusage_Property); } }

        public object tab0_var
        { get { return GetValue(tab0_var_Property); } }

        public object tab1_var
        { get { return GetValue(tab1_var_Property); } }

        public object tab2_var
        { get { return GetValue(tab2_var_Property); } }

        public object tab3_var
        { get { return GetValue(tab3_var_Property); } }
    }

    #endregion

    #region View

    [ProgId("MMDecanter.MMDecanter_Result")]
    public partial class MMDecanter_Result : MMTabTemplate
    {
        /// <summary>
        /// The view derives from MMTabTemplate, not from MMTabPage as the subroutine tab does; the
        /// view model type is set before InitializeComponent builds the XAML content.
        /// </summary>
        public MMDecanter_Result()
        {
            ViewModelType = typeof(MMDecanter_Result_ViewModel);
            InitializeComponent();
        }
    }
    #endregion
}
