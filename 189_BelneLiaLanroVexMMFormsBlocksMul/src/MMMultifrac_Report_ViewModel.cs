/*
 * Backs a report tab template with one parameter-bound property and eight variables read from data
 * paths under the main CC Nodes object. Three tab-item properties group those variables, each
 * referred to by its property name prefixed with @. They place them in entered, complete and
 * accessible lists. All twelve properties are read-only and return object through GetValue. The
 * getters appear above the static declarations they read. C# allows this because a getter body
 * reads its static field only when called, after static initialization has run.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Report_ViewModel : MMTabPageViewModel
    {
        public object PSid { get { return GetValue(PSid_Property); } }
        public object EXPSM1 { get { return GetValue(EXPSM1_Property); } }
        public object PSTRM { get { return GetValue(PSTRM_Property); } }
        public object TRAY { get { return GetValue(TRAY_Property); } }
        public object UENTREPPROP { get { return GetValue(UENTREPPROP_Property); } }
        public object UENTREPPROF { get { return GetValue(UENTREPPROF_Property); } }
        public object UENTREPPS { get { return GetValue(UENTREPPS_Property); } }
        public object PSTRM2 { get { return GetValue(PSTRM2_Property); } }
        public object TARGREPENT { get { return GetValue(TARGREPENT_Property); } }
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }

        /// <summary>
        /// PSid is the only property here bound to a form parameter, and none of the tab items
        /// below lists it.
        /// </summary>
        public static readonly CxvPropertyDeclaration PSid_Property = CxvPropertyDeclaration.Register(
            nameof(PSid),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "PSid"
            });

        public static readonly CxvPropertyDeclaration EXPSM1_Property = CxvPropertyDeclaration.Register(
            nameof(EXPSM1),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.EXPSM1"
            });

        public static readonly CxvPropertyDeclaration PSTRM_Property = CxvPropertyDeclaration.Register(
            nameof(PSTRM),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSTRM"
            });

        public static readonly CxvPropertyDeclaration TRAY_Property = CxvPropertyDeclaration.Register(
            nameof(TRAY),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.TRAY"
            });

        public static readonly CxvPropertyDeclaration UENTREPPROP_Property = CxvPropertyDeclaration.Register(
            nameof(UENTREPPROP),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTREPPROP"
            });

        public static readonly CxvPropertyDeclaration UENTREPPROF_Property = CxvPropertyDeclaration.Register(
            nameof(UENTREPPROF),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTREPPROF"
            });

        public static readonly CxvPropertyDeclaration UENTREPPS_Property = CxvPropertyDeclaration.Register(
            nameof(UENTREPPS),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTREPPS"
            });

        public static readonly CxvPropertyDeclaration PSTRM2_Property = CxvPropertyDeclaration.Register(
            nameof(PSTRM2),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSTRM2"
            });

        public static readonly CxvPropertyDeclaration TARGREPENT_Property = CxvPropertyDeclaration.Register(
            nameof(TARGREPENT),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.TARGREPENT"
            });

        /// <summary>
        /// The braces form of the initializer calls Add on the collection CxvTabItemProperty
        /// already holds rather than assigning a new one. This tab uses only the entered list, with
        /// TARGREPENT and UENTREPPROP.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab0_var),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@TARGREPENT" ,"@UENTREPPROP" }
            });

        /// <summary>
        /// This tab splits its variables: TRAY goes in the complete list and UENTREPPROF in the
        /// entered list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab1_var),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@TRAY" },
                EnteredDataPaths = { "@UENTREPPROF" }
            });

        /// <summary>
        /// This tab is the only item using all three lists. PSTRM and PSTRM2 share the complete
        /// list, EXPSM1 is accessible, and UENTREPPS is entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab3_var),
            typeof(MMMultifrac_Report_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@PSTRM", "@PSTRM2" },
                AccessibleDataPaths = { "@EXPSM1" },
                EnteredDataPaths = { "@UENTREPPS" }
            });
    }
}
