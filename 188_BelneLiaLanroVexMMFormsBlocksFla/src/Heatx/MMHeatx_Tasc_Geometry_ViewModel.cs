/*
 * Declares six read-only view-model properties for a tab page, each registered as a
 * CxvVariableProperty bound to one value under "@main.Input": BAFFLE_SPACE, BAFFLE_NUM, TUBE_PASS,
 * SHELL_DIA, TUBE_LENGTH and TUBE_NUMBER. Each registration is kept in a static declaration field.
 * Each getter returns GetValue on that declaration. No setters or logic are defined here, so what
 * the properties return comes entirely from the registrations.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
	public class MMHeatx_Tasc_Geometry_ViewModel : MMTabPageViewModel {
		/// <summary>
		/// The registered name comes from nameof on the getter, so renaming a getter also changes
		/// the name passed to Register. The digits in these names do not follow the order of the
		/// data paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_1_var1), typeof(MMHeatx_Tasc_Geometry_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.BAFFLE_SPACE",
			}
		);

		public object MMLBUText1_1_var1 {
			get => this.GetValue(MMLBUText1_1_var1_Property);
		}
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText4_var1), typeof(MMHeatx_Tasc_Geometry_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.BAFFLE_NUM",
			}
		);

		public object MMLBUText4_var1 {
			get => this.GetValue(MMLBUText4_var1_Property);
		}
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText3_var1), typeof(MMHeatx_Tasc_Geometry_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.TUBE_PASS",
			}
		);

		public object MMLBUText3_var1 {
			get => this.GetValue(MMLBUText3_var1_Property);
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_3_var1), typeof(MMHeatx_Tasc_Geometry_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.SHELL_DIA",
			}
		);

		public object MMLBUText1_3_var1 {
			get => this.GetValue(MMLBUText1_3_var1_Property);
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_0_var1), typeof(MMHeatx_Tasc_Geometry_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.TUBE_LENGTH",
			}
		);

		public object MMLBUText1_0_var1 {
			get => this.GetValue(MMLBUText1_0_var1_Property);
		}
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_var1), typeof(MMHeatx_Tasc_Geometry_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.TUBE_NUMBER",
			}
		);

		public object MMLBUText2_var1 {
			get => this.GetValue(MMLBUText2_var1_Property);
		}

	}
}
