/*
 * Builds a view model for a repeating grid of EFFIC entries. A static constructor sets up an index
 * basis over the children of "@main.Input.EFFIC", names it "yeffic", and registers a vector
 * property whose items use the nested template. Both item paths end in "@yeffic", the same name
 * given to that index basis.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Resources;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter {
	public class MMDecanter_Input_Effici_ViewModel : MMTabPageViewModel {
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// Both item properties read the same path. This one is exposed as a Float and uses
			/// CxsDisplayedCase.Name, while MMTextBox1_var1 below reads it with default settings.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMDecanter_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){ ExposeAs = CxvVariableTypeCode.Float, DataPath = "@main.Input.EFFIC.@yeffic", DisplayedCase = CxsDisplayedCase.Name });
			public object MMTextBox2_var1 {
				get { return GetValue(MMDecanter_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox2_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMDecanter_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@main.Input.EFFIC.@yeffic" });
			public object MMTextBox1_var1 {
				get { return GetValue(MMDecanter_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox1_var1_Property); }
			}
		}
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
		/// <summary>
		/// A static constructor is used because the index basis needs its Name set in a separate
		/// statement before the vector property is registered with it. The readonly field is
		/// assigned only here.
		/// </summary>
		static MMDecanter_Input_Effici_ViewModel() {
			CxvChildCountIndexBasis indexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.EFFIC", UseChildId = true };
			((CxvIndexBasisBase)indexBasis).Name = "yeffic";
			MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMDecanter_Input_Effici_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMDecanter_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = indexBasis });
		}
		public object MMScrollArea1_GridData {
			get { return GetValue(MMDecanter_Input_Effici_ViewModel.MMScrollArea1_GridData_Property); }
		}
	}
}
