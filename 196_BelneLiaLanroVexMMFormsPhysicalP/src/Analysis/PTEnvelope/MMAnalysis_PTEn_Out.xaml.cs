/*
 * Declares the output tab's view model and its page, which derives from MMTabTemplate rather than
 * MMTabPage. The view model exposes the Output.Prop Data.PROPTAB node as accres, and the single
 * tab item reaches that data through the accres name.
 */
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
    public class MMAnalysis_PTEn_Out_ViewModel : MMTabPageViewModel
    {    
        #region Properties

        public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register(
            "accres",
            typeof(MMAnalysis_PTEn_Out_ViewModel),
            new CxvVariableProperty
            {                
                DataPath = "@main.Output.Prop Data.PROPTAB",
            });

        public object accres
        {
                get { return this.GetValue(accres_Property); }            
        }     



        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMAnalysis_PTEn_Out_ViewModel),
            new CxvTabItemProperty
            {
			    AccessibleDataPaths = { "@accres" },
            });


        public object tab0_var
        {
                get { return this.GetValue(tab0_var_Property); }            
        }     

        #endregion        
    }



    /// <summary>
    /// MM Block MMAnalysis_PTEn_Out Form.
    /// </summary>
    [ProgId("MMAnalysis_PTEn.MMAnalysis_PTEn_Out")]
    public partial class MMAnalysis_PTEn_Out : MMTabTemplate
    {

	    /// <summary>
	    /// Creates a new instance of MMAnalysis_PTEn_Out.
	    /// </summary>
	    public MMAnalysis_PTEn_Out()
	    {
		    ViewModelType = typeof(MMAnalysis_PTEn_Out_ViewModel);
		    InitializeComponent();
		}      
	}
}
