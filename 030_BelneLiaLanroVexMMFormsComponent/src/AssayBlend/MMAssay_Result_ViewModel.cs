/*
 * Exposes three results from the main Output data as named properties. It also declares three tab
 * items, each listing one of those properties as its accessible data path.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    public class MMAssay_Result_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Each of the three properties reads one Output node: ACCPSEUDO reads COMPID, ACCCURVE
        /// reads DIST_RATIO and ACCLENDS reads TLVCONC.
        /// </summary>
        public static readonly CxvPropertyDeclaration ACCPSEUDO_Property = CxvPropertyDeclaration.Register("ACCPSEUDO", typeof(MMAssay_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.COMPID" });
        public object ACCPSEUDO { get { return GetValue(ACCPSEUDO_Property); } }
        public static readonly CxvPropertyDeclaration ACCCURVE_Property = CxvPropertyDeclaration.Register("ACCCURVE", typeof(MMAssay_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.DIST_RATIO" });
        public object ACCCURVE { get { return GetValue(ACCCURVE_Property); } }
        public static readonly CxvPropertyDeclaration ACCLENDS_Property = CxvPropertyDeclaration.Register("ACCLENDS", typeof(MMAssay_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TLVCONC" });
        public object ACCLENDS { get { return GetValue(ACCLENDS_Property); } }
        /// <summary>
        /// Each accessible path is "@" plus a property name registered above, so tab0 reaches
        /// TLVCONC, tab1 reaches COMPID and tab2 reaches DIST_RATIO. Renaming a registered property
        /// means changing these strings too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAssay_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@ACCLENDS" } });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMAssay_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@ACCPSEUDO" } });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMAssay_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@ACCCURVE" } });
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
    }
}
