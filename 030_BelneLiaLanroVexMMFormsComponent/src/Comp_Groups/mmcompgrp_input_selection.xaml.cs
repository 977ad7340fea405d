/*
 * Declares the selection page of the component-group form and its view model. As on the range
 * page, a menu button picks an entry of @main.Input.L1 into the choice parameter. An enable test
 * on @main.CC Nodes.COMPLI.@choice gates the list picker, which reads @main.Input.L1.@choice. A
 * check box maps @main.Input.COMP.@choice to the strings NONE and NO, and CheckBox_Enabled
 * combines three tests on choice into one logical result.
 */
namespace BelneLia.LanroVex.MMForms.Components.Comp_Groups
{
	using System;
	using System.Windows;
	using System.Windows.Documents;
	using System.ComponentModel;
    using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using System.Collections.Generic;

 
   	public partial class MMCompgrp_Input_Selection_ViewModel : MMTabPageViewModel {
   		#region Variable Properties
       	public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register( "MMCheckBox1_var1", typeof(MMCompgrp_Input_Selection_ViewModel), new CxvBooleanProperty {
            	DataPath = "@main.Input.COMP.@choice",
            	TrueValue = "NONE", FalseValue = "NO",
            	DefaultValue = false
				}
			);
       	public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register( "MMMenuButton1_var2", typeof(MMCompgrp_Input_Selection_ViewModel), new CxvParameterProperty {
            	Parameter = "choice"
				}
			);
       	public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register( "MMMenuButton1_var1", typeof(MMCompgrp_Input_Selection_ViewModel), new CxvAdvCollectionProperty {
            	DataPath = "@main.Input.L1",
            	SelectedItemBinding = "MMMenuButton1_var2.Value",
            	CreateNewPrompt = "Substream:", CreateNewPromptResourceKey = "MMCompgrp_Input_Selection_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_",
            	CompletePaths =
	            	{
	               	"MAIN4"}
	            	,
           		EnteredPaths =
	            	{
	               	"ENTLIST"}
	                
				}
			);
       	/// <summary>
       	/// Uses a group-box descriptor for the list picker's state, enabled by the same
       	/// COMPLI.@choice test as the range page's frame.
       	/// </summary>
       	public static readonly CxvPropertyDeclaration MMListPicker1_state_Property = CxvPropertyDeclaration.Register( "MMListPicker1_state", typeof(MMCompgrp_Input_Selection_ViewModel), new CxvGroupBoxProperty {
            	IsEnabledCondition = new CxvLogicalTest {
			    	DataPath = "@main.CC Nodes.COMPLI.@choice"
					}
				}
			);
       	/// <summary>
       	/// Reads the L1 entry keyed by choice, the same collection the menu button selects from. It
       	/// uses ExposeAs code 5 with sorting turned off.
       	/// </summary>
       	public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register( "MMListPicker1_var1", typeof(MMCompgrp_Input_Selection_ViewModel), new CxvVariableProperty {
            	ExposeAs = (CxvVariableTypeCode)5,
            	DataPath = "@main.Input.L1.@choice",
            	AllowSort = false
				}
			);
       	/// <summary>
       	/// Three tests on the choice parameter, combined under operator code 8 with Value true. The
       	/// first test has no Value. The other two share operator code 1 and carry an empty string
       	/// and DBNull.Value, so a blank string and a database null are tested as separate cases.
       	/// </summary>
       	public static readonly CxvPropertyDeclaration CheckBox_Enabled_Property = CxvPropertyDeclaration.Register( "CheckBox_Enabled", typeof(MMCompgrp_Input_Selection_ViewModel), new CxvLogicalProperty {
            	Value = true,
            	Operator = (CxvLogicalOperator)8,
            	Tests = {
		  		new CxvLogicalTest {
		          Parameter = "choice",
		          Operator = (CxvLogicalOperator)5		        },
		  		new CxvLogicalTest {
		          Parameter = "choice",
	          	  Operator = (CxvLogicalOperator)1,
	          	  Value = ""		        },
		  		new CxvLogicalTest {
		          Parameter = "choice",
	          	  Operator = (CxvLogicalOperator)1,
	          	  Value = System.DBNull.Value		        }
		        }
				}
			);
   		#endregion
   
   		#region Variable Property Accessors

       	public object MMCheckBox1_var1 {
           	get {
	        	return GetValue(MMCheckBox1_var1_Property);
	        }
		}

       	public object MMMenuButton1_var2 {
           	get {
	        	return GetValue(MMMenuButton1_var2_Property);
	        }
		}

       	public object MMMenuButton1_var1 {
           	get {
	        	return GetValue(MMMenuButton1_var1_Property);
	        }
		}

       	public object MMListPicker1_state {
           	get {
	        	return GetValue(MMListPicker1_state_Property);
	        }
		}

       	public object MMListPicker1_var1 {
           	get {
	        	return GetValue(MMListPicker1_var1_Property);
	        }
		}

       	public object CheckBox_Enabled {
           	get {
	        	return GetValue(CheckBox_Enabled_Property);
	        }
		}
   
		#endregion
   	}

	/// <summary>
	/// Interaction logic for "MMCompgrp_Input_Selection_ViewModel".xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMCompgrp.MMCompgrp_Input_Selection")]
	public partial class MMCompgrp_Input_Selection : MMTabPage {
    	/// <summary>
    	/// Same order as the other page constructors: ViewModelType is set before
    	/// InitializeComponent.
    	/// </summary>
    	public MMCompgrp_Input_Selection() {
	    	ViewModelType = typeof(MMCompgrp_Input_Selection_ViewModel);
	    	InitializeComponent();
		}
	}
}
