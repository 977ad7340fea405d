/*
 * Declares the properties of the tab template's view model: three Utility-Sum output values, a
 * hier_id taken from a parameter, and two tab item properties. Each tab item lists, with an @
 * prefix, the registered properties it may access. The first tab reaches NET_DUTY and NETSTR_COST,
 * and the second reaches UTIL_TYPE.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Utility_Sum
{
    public class MMUtil_Summary_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMUtil_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.UTIL_TYPE"
        });
        public static readonly CxvPropertyDeclaration var2_Property = CxvPropertyDeclaration.Register("var2", typeof(MMUtil_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.NET_DUTY"
        });
        public static readonly CxvPropertyDeclaration var3_Property = CxvPropertyDeclaration.Register("var3", typeof(MMUtil_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.NETSTR_COST"
        });
        /// <summary>
        /// Unlike the others, this one is a CxvParameterProperty keyed by a parameter named hier_id
        /// rather than by a DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration hier_id_Property = CxvPropertyDeclaration.Register("hier_id", typeof(MMUtil_Summary_ViewModel), new CxvParameterProperty
        {
            Parameter = "hier_id"
        });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMUtil_Summary_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
				"@var2",
				"@var3"
            }
        });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMUtil_Summary_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
				"@var1"
            }
        });
        public object var1
        {
            get { return GetValue(var1_Property); }
        }
        public object var2
        {
            get { return GetValue(var2_Property); }
        }
        public object var3
        {
            get { return GetValue(var3_Property); }
        }
        public object hier_id
        {
            get { return GetValue(hier_id_Property); }
        }
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
    }
}
