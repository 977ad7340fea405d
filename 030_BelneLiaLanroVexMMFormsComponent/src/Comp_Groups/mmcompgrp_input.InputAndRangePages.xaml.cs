/*
 * Declares the host control of a tabbed component-group input form, plus the control and view
 * model for its range page. MMCompgrp_Input and MMCompgrp_Input_Range each set ViewModelType
 * before InitializeComponent. MMCompgrp_Input_Range_ViewModel ties a menu button's selection over
 * @main.Input.L1 to a choice parameter. It enables a frame through a logical test on a node keyed
 * by choice, and fills a grid from the children of @main.Input.T2.@choice, with each row described
 * by a nested item template.
 */
namespace BelneLia.LanroVex.MMForms.Components.Comp_Groups
{
	using System.Windows;
	using System.Windows.Documents;
    using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using System.Collections.Generic;

 
	/// <summary>
	/// Interaction logic for "MMCompgrp_Input_ViewModel".xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMCompgrp.MMCompgrp_Input")]
	public partial class MMCompgrp_Input : MMTabTemplate {
    	/// <summary>
    	/// ViewModelType is set ahead of InitializeComponent, the same order used by every page
    	/// constructor in these files.
    	/// </summary>
    	public MMCompgrp_Input() {
	    	ViewModelType = typeof(MMCompgrp_Input_ViewModel);
	    	InitializeComponent();
		}
	}
   	public partial class MMCompgrp_Input_Range_ViewModel : MMTabPageViewModel {
   		#region Variable Properties
       	/// <summary>
       	/// Parameter property for choice. MMMenuButton1_var1 points its SelectedItemBinding at this
       	/// property's Value.
       	/// </summary>
       	public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register( "MMMenuButton1_var2", typeof(MMCompgrp_Input_Range_ViewModel), new CxvParameterProperty {
            	Parameter = "choice"
				}
			);
       	public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register( "MMMenuButton1_var1", typeof(MMCompgrp_Input_Range_ViewModel), new CxvAdvCollectionProperty {
            	DataPath = "@main.Input.L1",
            	SelectedItemBinding = "MMMenuButton1_var2.Value",
            	CreateNewPrompt = "Substream:", CreateNewPromptResourceKey = "MMCompgrp_Input_Range_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_",
            	CompletePaths =
	            	{
	               	"MAIN3"}
	            	,
           		EnteredPaths =
	            	{
	               	"ENTRANGE"}
	                
				}
			);
       	public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register( "MMFrame2_state", typeof(MMCompgrp_Input_Range_ViewModel), new CxvGroupBoxProperty {
            	IsEnabledCondition = new CxvLogicalTest {
			    	DataPath = "@main.CC Nodes.COMPLI.@choice"
					}
				}
			);
       	public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register( "MMScrollArea1_GridData", typeof(MMCompgrp_Input_Range_ViewModel), new CxvVectorProperty {
					ItemType = typeof(MMCompgrp_Input_Range_ViewModel.MMScrollArea1_GridData_ItemTemplate),
           				IndexBasis = new CxvChildCountIndexBasis {
               		DataPath = "@main.Input.T2.@choice",
               		UseChildId = true,
               		Name = "y"}
				    }
				);
   		#endregion
   
   		#region Variable Property Accessors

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

       	public object MMFrame2_state {
           	get {
	        	return GetValue(MMFrame2_state_Property);
	        }
		}

       	public object MMScrollArea1_GridData {
           	get {
	        	return GetValue(MMScrollArea1_GridData_Property);
	        }
		}
   
		#endregion
   	}

	/// <summary>
	/// Interaction logic for "MMCompgrp_Input_Range_ViewModel".xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMCompgrp.MMCompgrp_Input_Range")]
	public partial class MMCompgrp_Input_Range : MMTabPage {
    	public MMCompgrp_Input_Range() {
	    	ViewModelType = typeof(MMCompgrp_Input_Range_ViewModel);
	    	InitializeComponent();
		}
	}
	/// <summary> Viewmodel class
	/// </summary>
	public partial class MMCompgrp_Input_Range_ViewModel : MMTabPageViewModel {
   		#region Variable Properties
   		#region Item Nested ViewModel Class
    	/// <summary>
    	/// Both row properties bind the same T2 path and differ only in ExposeAs, 7 versus 2, so
    	/// two controls each get their own exposure of one node.
    	/// </summary>
    	public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
        	public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register( "MMComboBox1_var1", typeof(MMCompgrp_Input_Range_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {
            		ExposeAs = (CxvVariableTypeCode)7,
            		DataPath = "@main.Input.T2.@choice.@y"
					}
				);
        	public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register( "MMComboBox2_var1", typeof(MMCompgrp_Input_Range_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {
            		ExposeAs = (CxvVariableTypeCode)2,
            		DataPath = "@main.Input.T2.@choice.@y"
					}
				);

         	public object MMComboBox1_var1 {
             	get {
		        	return GetValue(MMComboBox1_var1_Property);
		        }
			}

         	public object MMComboBox2_var1 {
             	get {
		        	return GetValue(MMComboBox2_var1_Property);
		        }
			}
		}
		#endregion
		#endregion
	}
}
