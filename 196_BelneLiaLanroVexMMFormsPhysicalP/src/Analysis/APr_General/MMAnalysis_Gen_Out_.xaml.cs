/*
 * Declares a view model with two read-only properties and a tab template that uses it. One
 * property is bound to a data path into the main output's property table, and the other is a tab
 * item that may access the first. The template's constructor assigns this view model type, then
 * loads its markup.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General
{
    public class MMAnalysis_Gen_Out_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAnalysis_Gen_Out_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.Prop Data.PROPTAB"
        });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAnalysis_Gen_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = 
            {
                "@accres"
            }
        });
        public Object accres
        {
            get
            {
                return this.GetValue(MMAnalysis_Gen_Out_ViewModel.accres_Property);
            }
        }
        public Object tab0_var
        {
            get
            {
                return this.GetValue(MMAnalysis_Gen_Out_ViewModel.tab0_var_Property);
            }
        }
    }
    [ProgId("MMAPr_Anal_Gen.MMAPr_Anal_Gen_Out")]

    /// <summary>
    /// MMAnalysis_Gen_Out_.xaml 的交互逻辑
    /// </summary>
    public partial class MMAnalysis_Gen_Out : MMTabTemplate
    {
        public MMAnalysis_Gen_Out()
        {
            base.ViewModelType = typeof(MMAnalysis_Gen_Out_ViewModel);
            this.InitializeComponent();
        }
    }
}
