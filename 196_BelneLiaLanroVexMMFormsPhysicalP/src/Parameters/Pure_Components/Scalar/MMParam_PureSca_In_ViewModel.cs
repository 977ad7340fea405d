/*
 * A tab-page view model with two registered properties. The para property reads the variable at
 * "@main.CC Nodes.MAIN". The tab0_var property is a tab-item property built on the path "@para".
 * Neither property has a setter, so both values come only from these registrations through
 * GetValue.
 */
using System.Windows;
using System.Windows.Controls;


using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.Scalar
{
	public class MMParam_PureSca_In_ViewModel : MMTabPageViewModel
	{
		public object para
		{
			get { return this.GetValue(para_Property); }
		}

		public static readonly CxvPropertyDeclaration para_Property
			= CxvPropertyDeclaration.Register("para", typeof(MMParam_PureSca_In_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.CC Nodes.MAIN"
				});

		public object tab0_var
		{
			get { return this.GetValue(tab0_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property
			= CxvPropertyDeclaration.Register("tab0_var", typeof(MMParam_PureSca_In_ViewModel),
				new CxvTabItemProperty()
				{
					CompleteDataPaths = { "@para" }
				});
	}
}
