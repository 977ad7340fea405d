/*
 * Declares the view models behind a tabbed input form and its host control.
 * MMAttrScal_Input_ViewModel registers a compid parameter and two variables on nodes under
 * @main.CC Nodes, plus a tab-item state that refers to those two variables by their registered
 * names. MMAttrScal_Input sets ViewModelType to that view model before building its markup.
 * MMAttrScal_Input_Create_ViewModel is split across two partial declarations. It binds a combo box
 * selection to compid and fills a scrolling grid whose rows come from a nested item template on
 * paths under @main.Input.SCALE and @main.Input.UPPER.
 */
namespace BelneLia.LanroVex.MMForms.Components.Attr_Scaling
{
	using System.Windows;
	using System.Windows.Documents;
	using System.ComponentModel;
    using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using System.Collections.Generic;

 
	/// <summary> Viewmodel class
	/// </summary>
 	public partial class MMAttrScal_Input_ViewModel : MMTabPageViewModel {
		#region Constant Properties
    	public static readonly CxvPropertyDeclaration compid_Property = CxvPropertyDeclaration.Register( "compid", typeof(MMAttrScal_Input_ViewModel), new CxvParameterProperty {
        	Parameter = "compid"
			}
		);
		#endregion

		#region Non-Variable ModelTreePath Properties
    	public static readonly CxvPropertyDeclaration CCMAIN_Property = CxvPropertyDeclaration.Register( "CCMAIN", typeof(MMAttrScal_Input_ViewModel), new CxvVariableProperty {
			    	DataPath = "@main.CC Nodes.MAIN"
			    }
			);
    	public static readonly CxvPropertyDeclaration ENTSC_Property = CxvPropertyDeclaration.Register( "ENTSC", typeof(MMAttrScal_Input_ViewModel), new CxvVariableProperty {
			    	DataPath = "@main.CC Nodes.ENTSC"
			    }
			);
		#endregion
		#region Non-Variable State Properties
    	/// <summary>
    	/// Tab state built from the two variables above. CCMAIN goes in CompleteDataPaths and ENTSC
    	/// in EnteredDataPaths, each referenced as @ plus its registered name rather than by raw
    	/// data path.
    	/// </summary>
    	public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register( "tab0_var", typeof(MMAttrScal_Input_ViewModel), new CxvTabItemProperty {
			    	CompleteDataPaths =
			    		{
			    			"@CCMAIN" }
			    		, 
			    	EnteredDataPaths =
			    		{
			    			"@ENTSC" }
			    		
			    	}
			);
		#endregion

    	/// <summary>
    	/// Get-only accessor returning the stored value for its declaration as object; every
    	/// accessor in these view models has this shape.
    	/// </summary>
    	public object compid {
	       	get {
	        	return GetValue(compid_Property);
	        }
		}

		#region Non-Variable ModelTreePath Properties
    	public object CCMAIN {
	       	get {
	        	return GetValue(CCMAIN_Property);
	        }
		}
    	public object ENTSC {
	       	get {
	        	return GetValue(ENTSC_Property);
	        }
		}
		#endregion
		#region Non-Variable State Properties
    	public object tab0_var {
	       	get {
	        	return GetValue(tab0_var_Property);
	        }
		}
		#endregion

		/// <summary>
		/// The base update runs first. Only on the initial update are the two update parameters
		/// resolved, both with the value NotNull, so later updates skip these calls.
		/// </summary>
		protected override void OnUpdateData() {
			base.OnUpdateData();
			if (this.IsInitialUpdate) 
			{
				this.ResolveUpdateParameter("NotNeedName", "NotNull");
				this.ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}
	}
	
	/// <summary>
	/// Interaction logic for "MMAttrScal_Input_ViewModel".xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMAttrScal.MMAttrScal_Input")]
	public partial class MMAttrScal_Input : MMTabTemplate {
    	/// <summary>
    	/// ViewModelType is assigned before InitializeComponent, so it is already set when the
    	/// markup-generated initialization runs.
    	/// </summary>
    	public MMAttrScal_Input() {
	    	ViewModelType = typeof(MMAttrScal_Input_ViewModel);
	    	InitializeComponent();
		}
	}
 	public partial class MMAttrScal_Input_Create_ViewModel : MMTabPageViewModel {
   		#region Variable Properties
       	public static readonly CxvPropertyDeclaration MMScrollArea_GridData_Property = CxvPropertyDeclaration.Register( "MMScrollArea_GridData", typeof(MMAttrScal_Input_Create_ViewModel), new CxvVectorProperty {
					ItemType = typeof(MMAttrScal_Input_Create_ViewModel.MMScrollArea_GridData_ItemTemplate),
           				IndexBasis = new CxvChildCountIndexBasis {
               		DataPath = "@main.Input.SCALE.@compid",
               		UseChildId = true,
               		Name = "y"}
				    }
				);
       	public static readonly CxvPropertyDeclaration MMAdvCombo2_var2_Property = CxvPropertyDeclaration.Register( "MMAdvCombo2_var2", typeof(MMAttrScal_Input_Create_ViewModel), new CxvParameterProperty {
            	Parameter = "compid"
				}
			);
       	public static readonly CxvPropertyDeclaration MMAdvCombo2_var1_Property = CxvPropertyDeclaration.Register( "MMAdvCombo2_var1", typeof(MMAttrScal_Input_Create_ViewModel), new CxvAdvCollectionProperty {
            	DataPath = "@main.Input.SCALE",
            	SelectedItemBinding = "MMAdvCombo2_var2.Value",
            	CreateNewPrompt = "Component ID", CreateNewPromptResourceKey = "MMAttrScal_Input_Create_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID"}
			);
   		#endregion
   
   		#region Variable Property Accessors

       	public object MMScrollArea_GridData {
           	get {
	        	return GetValue(MMScrollArea_GridData_Property);
	        }
		}

       	public object MMAdvCombo2_var2 {
           	get {
	        	return GetValue(MMAdvCombo2_var2_Property);
	        }
		}

       	public object MMAdvCombo2_var1 {
           	get {
	        	return GetValue(MMAdvCombo2_var1_Property);
	        }
		}
   
		#endregion
   	}

	/// <summary> Viewmodel class
	/// </summary>
	public partial class MMAttrScal_Input_Create_ViewModel : MMTabPageViewModel {
   		#region Variable Properties
   		#region Item Nested ViewModel Class
    	/// <summary>
    	/// Per-row view model for the grid. Each of its paths adds the y index name from the grid's
    	/// index basis.
    	/// </summary>
    	public class MMScrollArea_GridData_ItemTemplate : MMViewModel {
        	/// <summary>
        	/// Shares its data path with MMTextBox2_var1 but adds ExposeAs, so the same SCALE node
        	/// is also exposed under a type code of its own.
        	/// </summary>
        	public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register( "MMComboBox1_var1", typeof(MMAttrScal_Input_Create_ViewModel.MMScrollArea_GridData_ItemTemplate), new CxvVariableProperty {
            		ExposeAs = (CxvVariableTypeCode)7,
            		DataPath = "@main.Input.SCALE.@compid.@y"
					}
				);
        	/// <summary>
        	/// The only row property that reads from the UPPER branch instead of SCALE, under the
        	/// same compid and y segments.
        	/// </summary>
        	public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register( "MMTextBox3_var1", typeof(MMAttrScal_Input_Create_ViewModel.MMScrollArea_GridData_ItemTemplate), new CxvVariableProperty {
            		DataPath = "@main.Input.UPPER.@compid.@y"
					}
				);
        	public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register( "MMTextBox2_var1", typeof(MMAttrScal_Input_Create_ViewModel.MMScrollArea_GridData_ItemTemplate), new CxvVariableProperty {
            		DataPath = "@main.Input.SCALE.@compid.@y"
					}
				);

         	public object MMComboBox1_var1 {
             	get {
		        	return GetValue(MMComboBox1_var1_Property);
		        }
			}

         	public object MMTextBox3_var1 {
             	get {
		        	return GetValue(MMTextBox3_var1_Property);
		        }
			}

         	public object MMTextBox2_var1 {
             	get {
		        	return GetValue(MMTextBox2_var1_Property);
		        }
			}
		}
		#endregion
		#endregion
	}
}
