/*
 * Defines a tab page that shows mixture analysis output. The view model registers one variable
 * read from the output property table path and one tab item that may reach that variable through
 * its @accres alias. The code-behind control ties itself to that view model type. Both properties
 * expose only getters over their registered declarations.
 */
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls;

// warning CS1591: Missing XML comment for publicly visible type or member 'Type_or_Member'
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Mixture
{
  /////////////////////////////////////////////////////////////////////////////////////////
  //                      ViewModel class for MMAnalysis_Mix_Out                      //
  /////////////////////////////////////////////////////////////////////////////////////////

  public partial class MMAnalysis_Mix_Out_ViewModel : MMTabPageViewModel
  {
	
    public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAnalysis_Mix_Out_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.PROPTAB" });
    public object accres { get { return GetValue(accres_Property); } }

	
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAnalysis_Mix_Out_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@accres" } });
    public object tab0_var { get { return GetValue(tab0_var_Property); } }


  }

  /////////////////////////////////////////////////////////////////////////////////////////
  //                       Code-Behind class for MMAnalysis_Mix_Out                      //
  /////////////////////////////////////////////////////////////////////////////////////////

  [System.Runtime.InteropServices.ProgId("MMAnalysis_Mix.MMAnalysis_Mix_Out")]
  public partial class MMAnalysis_Mix_Out : MMTabTemplate
  {
    public MMAnalysis_Mix_Out()
    {
        // The view model type is assigned before InitializeComponent, so it is already set when
        // the XAML content is built.
        ViewModelType = typeof(MMAnalysis_Mix_Out_ViewModel);

      InitializeComponent();
    }
  }

}
#pragma warning restore 1591
