/*
 * Defines the view model for a template page with two tab items, and the page class that uses it.
 * Three variable properties read the CC Nodes USRPOL1, ENTUKIN and ENTUREP. The tab-item
 * properties refer to those properties by their registered names. Both tabs list @usrpol1 as
 * accessible data. The first tab lists @entukin and the second @enturep as entered data.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Aspen3iConfigurationHelper;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	public class MMRCSTR_User_ViewModel:MMTabPageViewModel
	{
		public object usrpol1
		{
			get
			{
				return this.GetValue(usrpol1_Property);
			}
		}

		public object entukin
		{
			get
			{
				return this.GetValue(entukin_Property);
			}
		}

		public object enturep
		{
			get
			{
				return this.GetValue(enturep_Property);
			}
		}

		public object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}

		public object tab1_var
		{
			get
			{
				return this.GetValue(tab1_var_Property);
			}
		}

		/// <summary>
		/// These static fields are initialized in the order they are written. The three variable
		/// properties are therefore registered before tab0_var and tab1_var, whose "@" paths name
		/// them.
		/// </summary>
		public static readonly CxvPropertyDeclaration usrpol1_Property = CxvPropertyDeclaration.Register("usrpol1", typeof(MMRCSTR_User_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.USRPOL1",
		});
		public static readonly CxvPropertyDeclaration entukin_Property = CxvPropertyDeclaration.Register("entukin", typeof(MMRCSTR_User_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTUKIN",
		});
		public static readonly CxvPropertyDeclaration enturep_Property = CxvPropertyDeclaration.Register("enturep", typeof(MMRCSTR_User_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTUREP",
		});
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRCSTR_User_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = {"@usrpol1"},
			EnteredDataPaths = {"@entukin"},
		});
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRCSTR_User_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = {"@usrpol1"},
			EnteredDataPaths = {"@enturep"},
		});
	}

	[System.Runtime.InteropServices.ProgId("MMRcstr.MMRCSTR_User")]
	public partial class MMRCSTR_User : MMTabTemplate
	{

 		/// <summary>
 		/// Unlike the other two pages, this one derives from MMTabTemplate, but it sets its
 		/// view-model type before InitializeComponent in the same way.
 		/// </summary>
 		public MMRCSTR_User ()
		{
			this.ViewModelType = typeof(MMRCSTR_User_ViewModel);
            this.InitializeComponent();
		}

	}
}
