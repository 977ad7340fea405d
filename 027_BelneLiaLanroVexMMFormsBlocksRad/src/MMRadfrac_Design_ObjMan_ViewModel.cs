/*
 * Supplies the state for a two-tab template. The first tab's completion and entry status and the
 * second tab's accessibility are declared as @-prefixed names, and each of those names points at
 * another property registered in this same class. Those referenced properties read nodes two
 * @parent steps above @main, except SubobjectNode, which binds to @main itself. Every property is
 * get-only and returns GetValue for its own static declaration.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Design_ObjMan_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Without the @, each name in CompleteDataPaths and EnteredDataPaths equals a registration
        /// string below: SPC1, SPC2, SubobjectNode and UENTSPEC. A rename on either side has to be
        /// kept in step with the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Design_ObjMan_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@SPC1", "@SPC2", "@SubobjectNode" }, EnteredDataPaths = { "@UENTSPEC" } });
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Design_ObjMan_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@CALC" } });
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration CALC_Property = CxvPropertyDeclaration.Register("CALC", typeof(MMRadfrac_Design_ObjMan_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.Output.CALC" });
        public object CALC
        {
            get
            {
                return GetValue(CALC_Property);
            }
        }

        public static readonly CxvPropertyDeclaration SPC1_Property = CxvPropertyDeclaration.Register("SPC1", typeof(MMRadfrac_Design_ObjMan_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.CC_Nodes.SPC1" });
        public object SPC1
        {
            get
            {
                return GetValue(SPC1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration SPC2_Property = CxvPropertyDeclaration.Register("SPC2", typeof(MMRadfrac_Design_ObjMan_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.CC_Nodes.SPC2" });
        public object SPC2
        {
            get
            {
                return GetValue(SPC2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register("SubobjectNode", typeof(MMRadfrac_Design_ObjMan_ViewModel), new CxvVariableProperty() { DataPath = "@main" });
        public object SubobjectNode
        {
            get
            {
                return GetValue(SubobjectNode_Property);
            }
        }

        public static readonly CxvPropertyDeclaration UENTSPEC_Property = CxvPropertyDeclaration.Register("UENTSPEC", typeof(MMRadfrac_Design_ObjMan_ViewModel), new CxvVariableProperty() { DataPath = "@main.@parent.@parent.CC_Nodes.UENTSPEC" });
        public object UENTSPEC
        {
            get
            {
                return GetValue(UENTSPEC_Property);
            }
        }

    }
}
