/*
 * Declares the view model for a tab template with two data-bound values and two tab items. main1
 * and parm read the nodes at @main.CC Nodes.MAIN and @main.CC Nodes.PARM. The two tab item
 * declarations point back to those properties through paths that match their registered names, so
 * each tab item is tied to one of them.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// LanroVex MM ViewModel Class Definition: Secant_Input :: Input
    /// <para>Menu Path: Simulation.Convergence.Secant.Input.Specifications.</para>
    /// </summary>
    public class MMSecant_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration main1_Property = CxvPropertyDeclaration.Register(
            "main1",
            typeof(MMSecant_Input_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.MAIN",
            });
        public static readonly CxvPropertyDeclaration parm_Property = CxvPropertyDeclaration.Register(
            "parm",
            typeof(MMSecant_Input_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PARM",
            });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMSecant_Input_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@main1",
                },
            });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMSecant_Input_ViewModel),
            new CxvTabItemProperty()
            {
                EnteredDataPaths = {
                    "@parm",
                },
            });

        /// <summary>
        /// As in the other view models, these wrappers are get-only and return object from
        /// GetValue.
        /// </summary>
        public object main1
        {
            get { return this.GetValue(main1_Property); }
        }

        public object parm
        {
            get { return this.GetValue(parm_Property); }
        }

        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
    }
}
