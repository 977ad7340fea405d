/*
 * Registers the view-model properties that the stage-efficiency tab binds to. A grid gets one row
 * per child under the STAGE_EFF data path, and each row exposes one stored value in two forms
 * through its item template. A combo box maps two displayed choices onto a single text value at
 * EFF. Every property is registered once as a static declaration and read through GetValue, and
 * none has a setter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public partial class MMMultifrac_Effici_Stage_ViewModel
	{
		public static readonly CxvPropertyDeclaration grdStage_GridData_Property = CxvPropertyDeclaration.Register("grdStage_GridData", typeof(MMMultifrac_Effici_Stage_ViewModel), new  CxvVectorProperty() 
			 { IndexBasis = new CxvChildCountIndexBasis() { Name ="ystgeff", DataPath = "@main.Input.STAGE_EFF.@id",UseChildId = false},
			   ItemType = typeof(grdStage_GridData_ItemTemplate)});
			       
		/// <summary>
		/// Gets the value of well grdStage_GridData
		/// </summary>
		public object grdStage_GridData
		{ 
			// This property is read-only, and the view only reads the row collection built from
			// the registered vector property.
			get { return this.GetValue(grdStage_GridData_Property) ; }
		}

    
		public static readonly CxvPropertyDeclaration cboType1_MultiMap_Property = CxvPropertyDeclaration.Register("cboType1_MultiMap", typeof(MMMultifrac_Effici_Stage_ViewModel),new  CxvMultiMapProperty(){
						 Variables = { 
							new CxvMultiMapVariable() 
							{Name = "cboType1_EFF", DataPath = "@main.Input.EFF"}
						 } , 
					
			Options = { 
					new CxvMultiMapOption()
						{
						// Value here is the option's identifier and is separate from the stored
						// text VAPOR given in Values.
						Display = "Vaporization", 
						DisplayResourceKey = "MMMultifrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization", 
						Value = "cboType1_MultiMapOption_1",
							Values = { 
							new CxvMultiMapValue() 
								{Variable = "cboType1_EFF", Value = "VAPOR"}
							}
						},
		
					new CxvMultiMapOption()
						{
						Display = "Murphree", 
						DisplayResourceKey = "MMMultifrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree", 
						Value = "cboType1_MultiMapOption_2",
							Values = { 
							new CxvMultiMapValue() 
								{Variable = "cboType1_EFF", Value = "MURPHREE"}
							}
						}
			}});
		/// <summary>
		/// Gets the value of cboType1_MultiMap
		/// </summary>
		public object cboType1_MultiMap
		{ 
			// This read-only accessor has no setter, so every read goes through GetValue.
			get { return this.GetValue(cboType1_MultiMap_Property) ; }
		}

		/// <summary>
		/// This is the per-row view model for the grid. Both of its properties share one data path,
		/// so they bind to the same stored value in that row.
		/// </summary>
		public class grdStage_GridData_ItemTemplate :MMViewModel
		{
			#region Property Definintions 

			/// <summary>
			/// txtStage_Eff_var1 Property
			/// </summary>
			public static readonly CxvPropertyDeclaration txtStage_Eff_var1_Property = CxvPropertyDeclaration.Register("txtStage_Eff_var1", typeof(grdStage_GridData_ItemTemplate), new  CxvVariableProperty() { DataPath = "@main.Input.STAGE_EFF.@id.@ystgeff" });
			
			/// <summary>
			/// Gets the value of txtStage_Eff_var1 
			/// </summary>
			public object txtStage_Eff_var1
			{ 
				get { return this.GetValue(txtStage_Eff_var1_Property) ; }
			}
		    
			/// <summary>
			/// spnStage_Eff_var1 Property
			/// </summary>
			public static readonly CxvPropertyDeclaration spnStage_Eff_var1_Property = CxvPropertyDeclaration.Register("spnStage_Eff_var1", typeof(grdStage_GridData_ItemTemplate), new  CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.Plural, DataPath = "@main.Input.STAGE_EFF.@id.@ystgeff" });
			
			/// <summary>
			/// Gets the value of spnStage_Eff_var1 
			/// </summary>
			public object spnStage_Eff_var1
			{ 
				// This uses the same path as txtStage_Eff_var1 but is registered with ExposeAs set
				// to Plural, so the two controls differ only in how the value is exposed.
				get { return this.GetValue(spnStage_Eff_var1_Property) ; }
			}
			#endregion
		}
	}
}
