/*
 * Declares the bindable properties behind the StopCr view. Each static field registers a named
 * declaration on this type, and a matching getter returns its current value through GetValue as an
 * untyped object. One declaration reads the CritNo parameter, and six point at data paths under
 * "@main.CC Nodes.". Two declarations describe tab items whose path lists name other properties of
 * this class with an @ prefix.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_StopCr_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The name passed to Register repeats the getter's name, here and throughout the class;
        /// renaming one side alone puts the string and the getter out of step.
        /// </summary>
        public static readonly CxvPropertyDeclaration CritNo_Property = CxvPropertyDeclaration.Register("CritNo", typeof(MMPresRelief_StopCr_ViewModel), new CxvParameterProperty { Parameter = "CritNo" });

        public static readonly CxvPropertyDeclaration OPS_Property = CxvPropertyDeclaration.Register("OPS", typeof(MMPresRelief_StopCr_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.OPS"
        });

        public static readonly CxvPropertyDeclaration OPTIONDYN_Property = CxvPropertyDeclaration.Register("OPTIONDYN", typeof(MMPresRelief_StopCr_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.OPTIONDYN"
        });

        public static readonly CxvPropertyDeclaration EXOPS_Property = CxvPropertyDeclaration.Register("EXOPS", typeof(MMPresRelief_StopCr_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXOPS"
        });

        public static readonly CxvPropertyDeclaration FRSTOPCR_Property = CxvPropertyDeclaration.Register("FRSTOPCR", typeof(MMPresRelief_StopCr_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.FRSTOPCR"
        });

        public static readonly CxvPropertyDeclaration CONTPRINT_Property = CxvPropertyDeclaration.Register("CONTPRINT", typeof(MMPresRelief_StopCr_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONTPRINT"
        });

        public static readonly CxvPropertyDeclaration EXTIME_Property = CxvPropertyDeclaration.Register("EXTIME", typeof(MMPresRelief_StopCr_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXTIME"
        });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_StopCr_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@OPS" },
            AccessibleDataPaths = { "@EXOPS" }
        });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_StopCr_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@CONTPRINT", "@EXTIME" },
            AccessibleDataPaths = { "@EXOPS" }
        });

        public object CritNo { get { return GetValue(CritNo_Property); } }

        public object OPS { get { return GetValue(OPS_Property); } }

        public object OPTIONDYN { get { return GetValue(OPTIONDYN_Property); } }

        public object EXOPS { get { return GetValue(EXOPS_Property); } }

        public object FRSTOPCR { get { return GetValue(FRSTOPCR_Property); } }

        public object CONTPRINT { get { return GetValue(CONTPRINT_Property); } }

        public object EXTIME { get { return GetValue(EXTIME_Property); } }

        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        public object tab1_var { get { return GetValue(tab1_var_Property); } }
    }
}
