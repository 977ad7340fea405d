/*
 * Exposes nine input variables under "@main.CC Nodes" to the MMScreen_Input tab page, plus three
 * tab-item properties built from them. Each static declaration registers a name against this type.
 * The read-only getters fetch values through GetValue with the matching declaration, so the
 * declaration is the only place a data path lives. The tab declarations cite variables by their
 * registered names with an "@" prefix, and each of the nine variables appears in exactly one tab
 * list. Renaming a registered name therefore means updating the matching "@" reference in the tab
 * declarations.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
    /// <summary>
    /// ViewModel for UI class MMScreen_Input
    /// </summary>
    public class MMScreen_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.SPEC"});
        public static readonly CxvPropertyDeclaration streng_Property = CxvPropertyDeclaration.Register("streng", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.STRENG"});
        public static readonly CxvPropertyDeclaration fun1_Property = CxvPropertyDeclaration.Register("fun1", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.FUN1"});
        public static readonly CxvPropertyDeclaration fun2_Property = CxvPropertyDeclaration.Register("fun2", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.FUN2"});
        public static readonly CxvPropertyDeclaration entsep_Property = CxvPropertyDeclaration.Register("entsep", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTSEP"});
        public static readonly CxvPropertyDeclaration entsel_Property = CxvPropertyDeclaration.Register("entsel", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.ENTSEL"});
        public static readonly CxvPropertyDeclaration syssel_Property = CxvPropertyDeclaration.Register("syssel", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.SYSSEL"});
        public static readonly CxvPropertyDeclaration sfun5_Property = CxvPropertyDeclaration.Register("sfun5", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.SFUN5"});
        public static readonly CxvPropertyDeclaration deckd_Property = CxvPropertyDeclaration.Register("deckd", typeof(MMScreen_Input_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.DECKD"});
        /// <summary>
        /// Tab 0 lists only complete-data paths, spec and deckd, with no entered or accessible
        /// lists, unlike tabs 1 and 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMScreen_Input_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@spec", "@deckd"}});
        /// <summary>
        /// Tab 1 splits its three variables across the three lists: fun2 as complete data, entsel
        /// as entered data and sfun5 as accessible data.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMScreen_Input_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@fun2"}, EnteredDataPaths = {"@entsel"}, AccessibleDataPaths = {"@sfun5"}});
        /// <summary>
        /// Tab 2 has the same shape as tab 1 but with two complete-data variables, fun1 and streng,
        /// then entsep as entered and syssel as accessible.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMScreen_Input_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@fun1", "@streng"}, EnteredDataPaths = {"@entsep"}, AccessibleDataPaths = {"@syssel"}});
        /// <summary>
        /// The constructor is empty; all state comes from the static declarations, which are set
        /// once per type rather than per instance, and from the base class.
        /// </summary>
        public MMScreen_Input_ViewModel()
        {
        }

        /// <summary>
        /// ViewModel access to the "spec" variable
        /// </summary>
        public object spec
        {
            // Getters have no backing field. Each returns whatever GetValue yields for its
            // declaration, typed as object, and this view model has no setters.
            get { return this.GetValue(MMScreen_Input_ViewModel.spec_Property); }
        }

        /// <summary>
        /// ViewModel access to the "streng" variable
        /// </summary>
        public object streng
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.streng_Property); }
        }

        /// <summary>
        /// ViewModel access to the "fun1" variable
        /// </summary>
        public object fun1
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.fun1_Property); }
        }

        /// <summary>
        /// ViewModel access to the "fun2" variable
        /// </summary>
        public object fun2
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.fun2_Property); }
        }

        /// <summary>
        /// ViewModel access to the "entsep" variable
        /// </summary>
        public object entsep
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.entsep_Property); }
        }

        /// <summary>
        /// ViewModel access to the "entsel" variable
        /// </summary>
        public object entsel
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.entsel_Property); }
        }

        /// <summary>
        /// ViewModel access to the "syssel" variable
        /// </summary>
        public object syssel
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.syssel_Property); }
        }

        /// <summary>
        /// ViewModel access to the "sfun5" variable
        /// </summary>
        public object sfun5
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.sfun5_Property); }
        }

        /// <summary>
        /// ViewModel access to the "deckd" variable
        /// </summary>
        public object deckd
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.deckd_Property); }
        }

        /// <summary>
        /// ViewModel access to the "tab0_var" variable
        /// </summary>
        public object tab0_var
        {
            // The tab-item getters work the same way as the variable getters. They return the
            // value GetValue gives for the tab declaration, not any of the cited variables
            // directly.
            get { return this.GetValue(MMScreen_Input_ViewModel.tab0_var_Property); }
        }

        /// <summary>
        /// ViewModel access to the "tab1_var" variable
        /// </summary>
        public object tab1_var
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.tab1_var_Property); }
        }

        /// <summary>
        /// ViewModel access to the "tab2_var" variable
        /// </summary>
        public object tab2_var
        {
            get { return this.GetValue(MMScreen_Input_ViewModel.tab2_var_Property); }
        }
    }
}
