/*
 * Exposes a block's Output results to a result tab page as read-only view-model properties. Each
 * property is declared once as a static registration that names a data path, and is read back
 * through GetValue. The top-level properties read single values under @main.Output.
 * grdFlows_GridData is a vector whose rows are built from grdFlows_GridData_ItemTemplate, and its
 * row count comes from the children of @main.Output.X. The page class at the end only names this
 * view model type and loads its markup.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
/// <summary>
/// Each property pairs a static CxvPropertyDeclaration, registered against this type, with a
/// getter-only wrapper; there are no setters, so values come only from the registered data paths.
/// </summary>
public class MMPetrofrac_Result_FurXYK_ViewModel : MMTabPageViewModel
{
	public static readonly CxvPropertyDeclaration lbtuComponent_var1_Property = CxvPropertyDeclaration.Register("lbtuComponent_var1", typeof(MMPetrofrac_Result_FurXYK_ViewModel), new CxvVariableProperty { 
			ExposeAs = CxvVariableTypeCode.String, 
			DataPath = (string)"@main.Output.X.@y"
		});

	public object lbtuComponent_var1 { get { return GetValue(lbtuComponent_var1_Property); } }
	public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMPetrofrac_Result_FurXYK_ViewModel), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.B_K.@y"
		});

	public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
	public static readonly CxvPropertyDeclaration txtVL_var1_Property = CxvPropertyDeclaration.Register("txtVL_var1", typeof(MMPetrofrac_Result_FurXYK_ViewModel), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.Y.@y"
		});

	public object txtVL_var1 { get { return GetValue(txtVL_var1_Property); } }
	public static readonly CxvPropertyDeclaration grdFlows_GridData_Property = CxvPropertyDeclaration.Register("grdFlows_GridData", typeof(MMPetrofrac_Result_FurXYK_ViewModel), new CxvVectorProperty { 
			ItemType = typeof(grdFlows_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis { 
				DataPath = (string)"@main.Output.X", 
				Name = (string)"y", 
				UseChildId = (bool)true
			}
		});

public object grdFlows_GridData { get { return GetValue(grdFlows_GridData_Property); } }

	public class grdFlows_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration txtL_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("txtL_MOLE_FLOW_var1", typeof(MMPetrofrac_Result_FurXYK_ViewModel.grdFlows_GridData_ItemTemplate), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.X.@y"
		});

		public object txtL_MOLE_FLOW_var1 { get { return GetValue(txtL_MOLE_FLOW_var1_Property); } }
		public static readonly CxvPropertyDeclaration txtL_Comp_var1_Property = CxvPropertyDeclaration.Register("txtL_Comp_var1", typeof(MMPetrofrac_Result_FurXYK_ViewModel.grdFlows_GridData_ItemTemplate), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.X.@y", 
			ExposeAs = CxvVariableTypeCode.String
		});

		public object txtL_Comp_var1 { get { return GetValue(txtL_Comp_var1_Property); } }
		public static readonly CxvPropertyDeclaration txtL_Vapor_var1_Property = CxvPropertyDeclaration.Register("txtL_Vapor_var1", typeof(MMPetrofrac_Result_FurXYK_ViewModel.grdFlows_GridData_ItemTemplate), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.Y.@y"
		});

		public object txtL_Vapor_var1 { get { return GetValue(txtL_Vapor_var1_Property); } }
		public static readonly CxvPropertyDeclaration txtL_KValue_var1_Property = CxvPropertyDeclaration.Register("txtL_KValue_var1", typeof(MMPetrofrac_Result_FurXYK_ViewModel.grdFlows_GridData_ItemTemplate), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.B_K.@y"
		});

		public object txtL_KValue_var1 { get { return GetValue(txtL_KValue_var1_Property); } }
	}
}

/// <summary>
/// Interaction logic for MMPetrofrac_Result_FurXYK.xaml
/// </summary>
[ProgId("MMPetrofrac.MMPetrofrac_Result_FurXYK")]
public partial class MMPetrofrac_Result_FurXYK : MMTabPage
{
	/// <summary>
	/// Sets the view model type first and then loads the page's XAML.
	/// </summary>
	public MMPetrofrac_Result_FurXYK()
	{
		this.ViewModelType = typeof(MMPetrofrac_Result_FurXYK_ViewModel);
		InitializeComponent();
	}
}
}
