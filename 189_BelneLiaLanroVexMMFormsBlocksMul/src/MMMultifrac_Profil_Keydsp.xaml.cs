/*
 * Defines the view model for the Keydsp tab page and the page that uses it. keyoutp points at
 * @main.Output.KEYMAP, and grdX5_GridData lays that node out as a grid: one row per child of
 * @keyoutp.@id, indexed by y, and within each row one cell per child, indexed by x. Row headers
 * show the row node in lowercase, and each cell shows x beside the value at @keyoutp.@id.@y.@x.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Profil_Keydsp_ViewModel : MMTabPageViewModel
    {
		public static readonly CxvPropertyDeclaration keyoutp_Property = CxvPropertyDeclaration.Register("keyoutp", typeof (MMMultifrac_Profil_Keydsp_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.KEYMAP"});

		public object keyoutp
		{
			get{ return GetValue(keyoutp_Property); }
		}

		public static readonly CxvPropertyDeclaration grdX5_GridData_Property = CxvPropertyDeclaration.Register("grdX5_GridData", typeof (MMMultifrac_Profil_Keydsp_ViewModel), new CxvVectorProperty{ItemType = typeof (MMMultifrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name = "y", DataPath = "@keyoutp.@id", UseChildId = true}});

		public object grdX5_GridData
		{
			get{ return GetValue(grdX5_GridData_Property); }
		}

        public class grdX5_GridData_ItemTemplate : MMViewModel
        {
		public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof (MMMultifrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate), new CxvVectorProperty{ItemType = typeof (MMMultifrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name = "x", DataPath = "@keyoutp.@id.@y", UseChildId = true}});

		public object inner
		{
			get{ return GetValue(inner_Property); }
		}

		/// <summary>
		/// Row header text, forced to lowercase through DisplayedCase.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register("txtX5_2_var1", typeof (MMMultifrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@keyoutp.@id.@y", ExposeAs = CxvVariableTypeCode.LabelRowHeader, DisplayedCase = CxsDisplayedCase.Lowercase});

		public object txtX5_2_var1
		{
			get{ return GetValue(txtX5_2_var1_Property); }
		}

        }

        public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
		/// <summary>
		/// Shows the column index x.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof (MMMultifrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty{Parameter = "x"});

		public object txtX5_0_var1
		{
			get{ return GetValue(txtX5_0_var1_Property); }
		}

		/// <summary>
		/// Cell value for row y and column x, exposed as GridText, unlike the KValue grid cells,
		/// which set no ExposeAs.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof (MMMultifrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty{DataPath = "@keyoutp.@id.@y.@x", ExposeAs = CxvVariableTypeCode.GridText});

		public object txtX5_1_var1
		{
			get{ return GetValue(txtX5_1_var1_Property); }
		}

        }

    }

	[ProgId("MMMultifrac.MMMultifrac_Profil_Keydsp")]
	public partial class MMMultifrac_Profil_Keydsp : MMTabPage
	{
		public MMMultifrac_Profil_Keydsp()
		{
			ViewModelType = typeof(MMMultifrac_Profil_Keydsp_ViewModel);
			InitializeComponent();
		}
	}

}
