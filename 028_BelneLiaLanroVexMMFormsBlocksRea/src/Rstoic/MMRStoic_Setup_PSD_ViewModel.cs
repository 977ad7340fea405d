/*
 * Backs an Rstoic tab where the user picks a substream from the PSDID collection and edits
 * per-point values for it. The pick is stored in the SUBATTRID parameter through
 * _menSubstr_sattsub_lis and _menSubstr_sattsub_sel. The other declarations substitute that
 * parameter into their paths as @SUBATTRID, and the grid rows also substitute @POINT. The two page
 * values and all four grid columns gate their enablement on a Missing test of SUBATTRID.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using BelneLia.LanroVex.MMForms;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMForms.Blocks;
	using BelneLia.CydaRa.CxsViewModel;


    public partial class MMRStoic_Setup_PSD_ViewModel: MMTabPageViewModel {
		/// <summary>Value Field</summary>
		public static readonly CxvPropertyDeclaration lbtuUnits_limunits_Property = CxvPropertyDeclaration.Register("lbtuUnits_limunits",typeof( MMRStoic_Setup_PSD_ViewModel),new CxvVariableProperty{DataPath = "@main.Input.LIMUNITS.@SUBATTRID",IsEnabledCondition = new CxvLogicalTest{Parameter = "SUBATTRID",Operator = CxvLogicalOperator.Missing,},});
		/// <summary>Value Field</summary>
		public static readonly CxvPropertyDeclaration lbtuPSDID_psdid_Property = CxvPropertyDeclaration.Register("lbtuPSDID_psdid",typeof( MMRStoic_Setup_PSD_ViewModel),new CxvVariableProperty{DataPath = "@main.Input.PSDID.@SUBATTRID",DisplayedCase = CxsDisplayedCase.Upper,IsEnabledCondition = new CxvLogicalTest{Parameter = "SUBATTRID",Operator = CxvLogicalOperator.Missing,},});
		/// <summary>Value Field</summary>
		public static readonly CxvPropertyDeclaration _menSubstr_sattsub_sel_Property = CxvPropertyDeclaration.Register("_menSubstr_sattsub_sel",typeof( MMRStoic_Setup_PSD_ViewModel),new CxvParameterProperty{Parameter = "SUBATTRID",});
		/// <summary>ItemsSource Field</summary>
		public static readonly CxvPropertyDeclaration _menSubstr_sattsub_lis_Property = CxvPropertyDeclaration.Register("_menSubstr_sattsub_lis",typeof( MMRStoic_Setup_PSD_ViewModel),new CxvAdvCollectionProperty{DataPath = "@main.Input.PSDID",SelectedItemBinding = "_menSubstr_sattsub_sel.Value",CreateNewPrompt = "Substream ID:",CreateNewPromptResourceKey = "MMRStoic_Setup_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_",CompletePaths = {"PSD",},EnteredPaths = {"ENTSAT",},});
		/// <summary>ItemsSource Field</summary>
		public static readonly CxvPropertyDeclaration grdSubAttr_GridData_Property = CxvPropertyDeclaration.Register("grdSubAttr_GridData",typeof( MMRStoic_Setup_PSD_ViewModel),new CxvVectorProperty{ItemType = typeof(grdSubAttr_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis{DataPath = "@main.Input.INTERVAL.@SUBATTRID",Name = "POINT",ProxyRow = false,UseChildId = true},});
		
    	/// <summary>Value Field</summary>
    	public Object lbtuUnits_limunits {
			// Units entry in LIMUNITS for the selected substream; its path depends on the
			// SUBATTRID parameter.
			get {return this.GetValue(lbtuUnits_limunits_Property); }
		}
		
		/// <summary>Value Field</summary>
    	public Object lbtuPSDID_psdid {
			// PSDID entry of the selected substream, shown in upper case because DisplayedCase is
			// set to Upper.
			get {return this.GetValue(lbtuPSDID_psdid_Property); }
		}
		
		/// <summary>Value Field</summary>
    	public Object _menSubstr_sattsub_sel {
			// Holds the SUBATTRID parameter itself. The collection below binds its selected item
			// to this property's Value, so choosing a substream there changes every @SUBATTRID
			// path on the page.
			get {return this.GetValue(_menSubstr_sattsub_sel_Property); }
		}
		
		/// <summary>ItemsSource Field</summary>
    	public Object _menSubstr_sattsub_lis {
			// Lists the entries under PSDID and offers to create a new one using the prompt
			// "Substream ID:". CompletePaths and EnteredPaths name PSD and ENTSAT for this
			// collection.
			get {return this.GetValue(_menSubstr_sattsub_lis_Property); }
		}
		
		/// <summary>ItemsSource Field</summary>
    	public Object grdSubAttr_GridData {
			// Grid rows are indexed over the children of INTERVAL for the selected substream, with
			// each child's id published as POINT. ProxyRow is turned off for this grid.
			get {return this.GetValue(grdSubAttr_GridData_Property); }
		}
		


        /// <summary>
        /// One grid row, whose column paths carry both placeholders. For example, with SUBATTRID
        /// set to a substream S and a row whose POINT id is 3, txtLower_var1 reads the LOWER entry
        /// under S at point 3. Changing the selected substream therefore changes the data behind
        /// every row.
        /// </summary>
        public class grdSubAttr_GridData_ItemTemplate : MMViewModel {
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration txtInt_var1_Property = CxvPropertyDeclaration.Register("txtInt_var1",typeof( MMRStoic_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate),new CxvVariableProperty{DataPath = "@main.Input.INTERVAL.@SUBATTRID.@POINT",IsEnabledCondition = new CxvLogicalTest{Parameter = "SUBATTRID",Operator = CxvLogicalOperator.Missing,},});
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register("txtLower_var1",typeof( MMRStoic_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate),new CxvVariableProperty{DataPath = "@main.Input.LOWER.@SUBATTRID.@POINT",IsEnabledCondition = new CxvLogicalTest{Parameter = "SUBATTRID",Operator = CxvLogicalOperator.Missing,},});
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register("txtUpper_var1",typeof( MMRStoic_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate),new CxvVariableProperty{DataPath = "@main.Input.UPPER.@SUBATTRID.@POINT",IsEnabledCondition = new CxvLogicalTest{Parameter = "SUBATTRID",Operator = CxvLogicalOperator.Missing,},});
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration txtWtFrac_var1_Property = CxvPropertyDeclaration.Register("txtWtFrac_var1",typeof( MMRStoic_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate),new CxvVariableProperty{DataPath = "@main.Input.SUBSATT.@SUBATTRID.@POINT",IsEnabledCondition = new CxvLogicalTest{Parameter = "SUBATTRID",Operator = CxvLogicalOperator.Missing,},});
			
        	/// <summary>Value Field</summary>
        	public Object txtInt_var1 {
				// INTERVAL entry for this point. This is the same node whose children define the
				// grid's rows.
				get {return this.GetValue(txtInt_var1_Property); }
			}
			
			/// <summary>Value Field</summary>
        	public Object txtLower_var1 {
				// Reads LOWER for this substream and point.
				get {return this.GetValue(txtLower_var1_Property); }
			}
			
			/// <summary>Value Field</summary>
        	public Object txtUpper_var1 {
				// Reads UPPER, indexed the same way as LOWER.
				get {return this.GetValue(txtUpper_var1_Property); }
			}
			
			/// <summary>Value Field</summary>
        	public Object txtWtFrac_var1 {
				// Bound to SUBSATT at the same substream and point as the other three columns.
				get {return this.GetValue(txtWtFrac_var1_Property); }
			}
        	
        }
    }
}
