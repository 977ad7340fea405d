/*
 * Phase-result tab page whose grid shows per-component values from one of two output nodes, chosen
 * at run time. The F2 logical property checks whether @main.Output.F2 has children; Foutp uses
 * that result to pick either Output.F2 or Output.F, and the grid property counts the children of
 * the chosen node to create one row per child id. Each row, an instance of the nested item
 * template, reads its cells by substituting its own id for @y in the data paths. GPHeader reads
 * the same F2 value to pick the grid header, so the header, the row source and No_F2 all follow
 * one test.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	public class MMFlash2_Result_PhaseE_ViewModel : MMTabPageViewModel
	{
		public class grdPhase_GridData_ItemTemplate : MMViewModel
		{
			public static CxvPropertyDeclaration txtComp_var1_Property = CxvPropertyDeclaration.Register("txtComp_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.cxvInput, DataPath = "@Foutp.@y" });
			public static CxvPropertyDeclaration txtF_var1_Property = CxvPropertyDeclaration.Register("txtF_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@Foutp.@y" });
			/// <summary>
			/// The remaining cells read fixed Output nodes indexed by the row's child id, so they
			/// do not switch with Foutp; a row whose id is absent under one of these nodes has
			/// nothing to resolve there.
			/// </summary>
			public static CxvPropertyDeclaration txtX_var1_Property = CxvPropertyDeclaration.Register("txtX_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.X.@y" });
			public static CxvPropertyDeclaration txtX1_var1_Property = CxvPropertyDeclaration.Register("txtX1_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.X1.@y" });
			public static CxvPropertyDeclaration txtX2_var1_Property = CxvPropertyDeclaration.Register("txtX2_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.X2.@y" });
			public static CxvPropertyDeclaration txtY_var1_Property = CxvPropertyDeclaration.Register("txtY_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.Y.@y" });
			public static CxvPropertyDeclaration txtY2_var1_Property = CxvPropertyDeclaration.Register("txtY2_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.Y2.@y" });
			public static CxvPropertyDeclaration txtB_K_var1_Property = CxvPropertyDeclaration.Register("txtB_K_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.B_K.@y" });
			public static CxvPropertyDeclaration txtK1_var1_Property = CxvPropertyDeclaration.Register("txtK1_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.K1.@y" });
			public static CxvPropertyDeclaration txtK2_var1_Property = CxvPropertyDeclaration.Register("txtK2_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.K2.@y" });

			public object txtComp_var1
			{
				get { return GetValue(txtComp_var1_Property); }
			}

			public object txtF_var1
			{
				get { return GetValue(txtF_var1_Property); }
			}

			public object txtX_var1
			{
				get { return GetValue(txtX_var1_Property); }
			}

			public object txtX1_var1
			{
				get { return GetValue(txtX1_var1_Property); }
			}

			public object txtX2_var1
			{
				get { return GetValue(txtX2_var1_Property); }
			}

			public object txtY_var1
			{
				get { return GetValue(txtY_var1_Property); }
			}

			public object txtY2_var1
			{
				get { return GetValue(txtY2_var1_Property); }
			}

			public object txtB_K_var1
			{
				get { return GetValue(txtB_K_var1_Property); }
			}

			public object txtK1_var1
			{
				get { return GetValue(txtK1_var1_Property); }
			}

			public object txtK2_var1
			{
				get { return GetValue(txtK2_var1_Property); }
			}
		}

		/// <summary>
		/// Four frame flags read template parameters "one" through "four" rather than output data.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPhase_one_Property = CxvPropertyDeclaration.Register("fraPhase_one", typeof(MMFlash2_Result_PhaseE_ViewModel), new CxvParameterProperty { Parameter = "one" });
		public static readonly CxvPropertyDeclaration fraPhase_two_Property = CxvPropertyDeclaration.Register("fraPhase_two", typeof(MMFlash2_Result_PhaseE_ViewModel), new CxvParameterProperty { Parameter = "two" });
		public static readonly CxvPropertyDeclaration fraPhase_three_Property = CxvPropertyDeclaration.Register("fraPhase_three", typeof(MMFlash2_Result_PhaseE_ViewModel), new CxvParameterProperty { Parameter = "three" });
		public static readonly CxvPropertyDeclaration fraPhase_four_Property = CxvPropertyDeclaration.Register("fraPhase_four", typeof(MMFlash2_Result_PhaseE_ViewModel), new CxvParameterProperty { Parameter = "four" });
		public static CxvPropertyDeclaration F2_Property = CxvPropertyDeclaration.Register("F2", typeof(MMFlash2_Result_PhaseE_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.F2", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equals, Value = 1 });
		/// <summary>
		/// Negates F2 by comparing its Value with the string "False", while Foutp below compares
		/// the same Value with the booleans true and false.
		/// </summary>
		public static CxvPropertyDeclaration No_F2_Property = CxvPropertyDeclaration.Register("No_F2", typeof(MMFlash2_Result_PhaseE_ViewModel), new CxvLogicalProperty { PropertyPath = "F2.Value", Operator = CxvLogicalOperator.Equals, Value = "False" });
		public static CxvPropertyDeclaration Foutp_Property = CxvPropertyDeclaration.Register("Foutp", typeof(MMFlash2_Result_PhaseE_ViewModel), new CxvPropertySelector
			{
				Choices = {
					new CxvPropertyChoice { PropertyPath="F2.Value", Operator=CxvLogicalOperator.Equals, Value=true, Property=new CxvVariableProperty { DataPath="@main.Output.F2" } },
					new CxvPropertyChoice { PropertyPath="F2.Value", Operator=CxvLogicalOperator.Equals, Value=false, Property=new CxvVariableProperty { DataPath="@main.Output.F" } }
				}
			});
		public static CxvPropertyDeclaration grdPhase_GridData_Property = CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMFlash2_Result_PhaseE_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { DataPath = "@Foutp", UseChildId = true, Name = "y" }, ItemType = typeof(grdPhase_GridData_ItemTemplate) });

		public object fraPhase_one
		{
			get { return GetValue(fraPhase_one_Property); }
		}

		public object fraPhase_two
		{
			get { return GetValue(fraPhase_two_Property); }
		}

		public object fraPhase_three
		{
			get { return GetValue(fraPhase_three_Property); }
		}

		public object fraPhase_four
		{
			get { return GetValue(fraPhase_four_Property); }
		}

		public object F2
		{
			get { return GetValue(F2_Property); }
		}

		public object No_F2
		{
			get { return GetValue(No_F2_Property); }
		}

		public object Foutp
		{
			get { return GetValue(Foutp_Property); }
		}

		public object grdPhase_GridData
		{
			get { return GetValue(grdPhase_GridData_Property); }
		}

		/// <summary>
		/// Returns the grid header text by resolving F2.Value and converting it to a nullable
		/// boolean; only an exact true gives the Vapor_liquid_liquid resource, so both false and a
		/// value that does not convert (null) fall back to the Vapor_liquid resource.
		/// </summary>
		public string GPHeader
		{
			get
			{
				bool? b = CxsConverter.ValueToBoolean(this.ResolveViewPropertyPath("F2.Value"));
				if (b == true)
				{
					return BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Result_PhaseE_ViewModel_GPHeader_Vapor_liquid_liquid;
				}
				else
				{
					return BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Result_PhaseE_ViewModel_GPHeader_Vapor_liquid;
				}
			}
		}
	}

	[ProgId("MMFlash2.MMFlash2_Result_PhaseE")]
	public partial class MMFlash2_Result_PhaseE : MMTabPage
	{
		public MMFlash2_Result_PhaseE()
		{
			// The view model type is set ahead of InitializeComponent, the same order the other
			// tab pages use.
			ViewModelType = typeof(MMFlash2_Result_PhaseE_ViewModel);
			InitializeComponent();
		}
	}
}
