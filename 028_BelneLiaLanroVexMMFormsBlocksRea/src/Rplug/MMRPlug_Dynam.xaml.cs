/*
 * Declares a view model for the RPlug dynamic page and a tab template form that uses it. Seven
 * variable declarations each bind one node under "@main.CC Nodes". Two tab item declarations do
 * not use "@main" paths; they refer to those variables by their registered names with an "@"
 * prefix. Each public getter reads its value through GetValue on the matching static declaration.
 * The form assigns this view model type and then builds its markup.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Each getter passes its own static declaration to GetValue. The name string given to Register
    /// equals the getter name, for example "sht0" for sht0, so a rename has to change both the
    /// getter and the string.
    /// </summary>
    public class MMRPlug_Dynam_ViewModel : MMTabPageViewModel
    {
        public Object sht0 { get { return GetValue(sht0_Property); } }
        public Object ucsh0 { get { return GetValue(ucsh0_Property); } }
        public Object sht0f2 { get { return GetValue(sht0f2_Property); } }
        public Object dyncsh0 { get { return GetValue(dyncsh0_Property); } }
        public Object dynsh0 { get { return GetValue(dynsh0_Property); } }
        public Object cccompeqp { get { return GetValue(cccompeqp_Property); } }
        public Object ccenteqp { get { return GetValue(ccenteqp_Property); } }
        public Object tab0_var { get { return GetValue(tab0_var_Property); } }
        public Object tab1_var { get { return GetValue(tab1_var_Property); } }

        public static readonly CxvPropertyDeclaration sht0_Property
            = CxvPropertyDeclaration.Register(
            "sht0", typeof(MMRPlug_Dynam_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SHT0"
            });

        public static readonly CxvPropertyDeclaration ucsh0_Property
            = CxvPropertyDeclaration.Register(
            "ucsh0", typeof(MMRPlug_Dynam_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH0"
            });

        public static readonly CxvPropertyDeclaration sht0f2_Property
            = CxvPropertyDeclaration.Register(
            "sht0f2", typeof(MMRPlug_Dynam_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SHT0F2"
            });

        public static readonly CxvPropertyDeclaration dyncsh0_Property
            = CxvPropertyDeclaration.Register(
            "dyncsh0", typeof(MMRPlug_Dynam_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNCSH0"
            });

        public static readonly CxvPropertyDeclaration dynsh0_Property
            = CxvPropertyDeclaration.Register(
            "dynsh0", typeof(MMRPlug_Dynam_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNSH0"
            });

        public static readonly CxvPropertyDeclaration cccompeqp_Property
            = CxvPropertyDeclaration.Register(
            "cccompeqp", typeof(MMRPlug_Dynam_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CCCOMPEQP"
            });

        public static readonly CxvPropertyDeclaration ccenteqp_Property
            = CxvPropertyDeclaration.Register(
            "ccenteqp", typeof(MMRPlug_Dynam_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CCENTEQP"
            });

        /// <summary>
        /// tab0_var points at the declarations above by their registered names: dyncsh0 and dynsh0
        /// as complete paths, sht0 as accessible and ucsh0 as entered. Renaming any of those
        /// registrations means editing these "@" strings as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property
            = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMRPlug_Dynam_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = {"@dyncsh0", "@dynsh0" },
                AccessibleDataPaths = {"@sht0"},
                EnteredDataPaths = {"@ucsh0"}
            });

        public static readonly CxvPropertyDeclaration tab1_var_Property
            = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMRPlug_Dynam_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = {"@cccompeqp" },
                AccessibleDataPaths = {"@sht0"},
                EnteredDataPaths = {"@ccenteqp"}
            });

    }
    /// <summary>
    /// MM Form for the RPlug Dynamic page
    /// </summary>
    [ProgId("MMRplug.MMRPlug_Dynam")]
    public partial class MMRPlug_Dynam : MMTabTemplate
    {
        /// <summary>
        /// Create a new MM Form for the RPlug Dynamic page
        /// </summary>
        public MMRPlug_Dynam()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the markup-defined content is built.
            ViewModelType = typeof(MMRPlug_Dynam_ViewModel);
            InitializeComponent();
        }
    }
}
