/*
 * Shows sizing results on a profile tab. Four declarations bind to @main.Output nodes. Four label
 * values start their paths at those declaration names instead of at @main. A grid builds one row
 * per child of the DIAMoutp node. Each row's item template reads the same child position from all
 * four outputs, so every row lines up diameter, total, active and side area for one entry.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public class MMPetrofrac_STrSiz_Profil_ViewModel : MMTabPageViewModel
	{
		#region Declaration

		/// <summary>
		/// The four output bindings here are the roots that the labels, the grid's row count and
		/// every grid column read from.
		/// </summary>
		public static readonly CxvPropertyDeclaration DIAMoutp_Property = CxvPropertyDeclaration.Register("DIAMoutp", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DIAM7.@id.@id2" });
		public static readonly CxvPropertyDeclaration TOToutp_Property = CxvPropertyDeclaration.Register("TOToutp", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.TOT_AREA2.@id.@id2" });
		public static readonly CxvPropertyDeclaration ACToutp_Property = CxvPropertyDeclaration.Register("ACToutp", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.ACT_AREA2.@id.@id2" });
		public static readonly CxvPropertyDeclaration SIDEoutp_Property = CxvPropertyDeclaration.Register("SIDEoutp", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.SIDE_AREA2.@id.@id2" });
		/// <summary>
		/// The path starts at the DIAMoutp name registered above, so this label shows the same
		/// node. Likewise lbtuTotal_var1 reads TOToutp, lbtuArea_var1 reads ACToutp and
		/// lbtuVTIME_var1 reads SIDEoutp.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuLTIME_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@DIAMoutp" });
		public static readonly CxvPropertyDeclaration lbtuTotal_var1_Property = CxvPropertyDeclaration.Register("lbtuTotal_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@TOToutp" });
		public static readonly CxvPropertyDeclaration lbtuArea_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@ACToutp" });
		public static readonly CxvPropertyDeclaration lbtuVTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@SIDEoutp" });
		public static readonly CxvPropertyDeclaration grdTime_GridData_Property = CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMPetrofrac_STrSiz_Profil_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMPetrofrac_STrSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@DIAMoutp",
				UseChildId = true
			}
		});

		#endregion


		#region Member functions

		#endregion

		#region Member variables

		/// <summary>
		/// Each getter returns GetValue of its paired declaration, typed as object, with no setter
		/// on this view model.
		/// </summary>
		public object DIAMoutp
		{
			get { return GetValue(DIAMoutp_Property); }
		}
		public object TOToutp
		{
			get { return GetValue(TOToutp_Property); }
		}
		public object ACToutp
		{
			get { return GetValue(ACToutp_Property); }
		}
		public object SIDEoutp
		{
			get { return GetValue(SIDEoutp_Property); }
		}
		public object lbtuLTIME_var1
		{
			get { return GetValue(lbtuLTIME_var1_Property); }
		}
		public object lbtuTotal_var1
		{
			get { return GetValue(lbtuTotal_var1_Property); }
		}
		public object lbtuArea_var1
		{
			get { return GetValue(lbtuArea_var1_Property); }
		}
		public object lbtuVTIME_var1
		{
			get { return GetValue(lbtuVTIME_var1_Property); }
		}
		public object grdTime_GridData
		{
			get { return GetValue(grdTime_GridData_Property); }
		}

		#endregion

		#region Nested type: grdTime_GridData_ItemTemplate

		public class grdTime_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Only this entry is exposed as a column. It reads the same DIAMoutp element as
			/// txtLTIME_var1 on the next line.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.COLUMN, DataPath = @"@DIAMoutp.@y" });
			public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@DIAMoutp.@y" });
			/// <summary>
			/// The three remaining cells take the row's y element from the total, active and side
			/// area outputs, in that order.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@TOToutp.@y" });
			public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@ACToutp.@y" });
			public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(MMPetrofrac_STrSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@SIDEoutp.@y" });

			#region Member variables

			/// <summary>
			/// Getters only, each reading its paired declaration for this row.
			/// </summary>
			public object txtVTIME_3_var1
			{
				get { return GetValue(txtVTIME_3_var1_Property); }
			}
			public object txtLTIME_var1
			{
				get { return GetValue(txtLTIME_var1_Property); }
			}
			public object txtVTIME_0_var1
			{
				get { return GetValue(txtVTIME_0_var1_Property); }
			}
			public object txtVTIME_1_var1
			{
				get { return GetValue(txtVTIME_1_var1_Property); }
			}
			public object txtVTIME_2_var1
			{
				get { return GetValue(txtVTIME_2_var1_Property); }
			}

			#endregion
		}

		#endregion

	}
}
