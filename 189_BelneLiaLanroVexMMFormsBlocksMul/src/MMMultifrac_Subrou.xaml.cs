/*
 * Defines a WPF tab and a sub-page for package subroutine settings, where two spin boxes hold a
 * count of integer parameters and a count of real parameters. Two grids list the integer and real
 * values. The view model binds each control to a data path under "@main.Input". Each grid row
 * comes from a nested item template, indexed by the "Row" parameter. When either count's Value
 * changes, ChangeGridVisiblity picks the larger list's grid to show and sets which cells in its
 * rows can be edited. Both view classes assign ViewModelType ahead of InitializeComponent.
 */
using System;
using System.Linq;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Subrou.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Subrou")]
    public partial class MMMultifrac_Subrou : MMTabTemplate
    {
        /// <summary>
        /// Pairs this tab with MMMultifrac_Subrou_ViewModel, which is a different type from the
        /// PackSR view model defined below.
        /// </summary>
        public MMMultifrac_Subrou()
        {
            ViewModelType = typeof(MMMultifrac_Subrou_ViewModel);
            InitializeComponent();
        }
    }

/// <summary>
/// View model for the PackSR page; its properties are registered declarations read through GetValue
/// rather than stored fields.
/// </summary>
public class MMMultifrac_Subrou_PackSR_ViewModel:MMTabPageViewModel {
      public static readonly CxvPropertyDeclaration lbtuSubModel_PACKSR_Property = CxvPropertyDeclaration.Register(
         "lbtuSubModel_PACKSR", 
         typeof(MMMultifrac_Subrou_PackSR_ViewModel), 
         new CxvVariableProperty { DataPath="@main.Input.PACKSR", DisplayedCase=CxsDisplayedCase.Upper });
         
      /// <summary>
      /// The integer-parameter count; a change to its Value is caught in OnSubPropertyDataChanged.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMSpinBox1_PCKNINT_Property = CxvPropertyDeclaration.Register(
         "MMSpinBox1_PCKNINT", 
         typeof(MMMultifrac_Subrou_PackSR_ViewModel), 
         new CxvVariableProperty { DataPath="@main.Input.PCKNINT"});
         
      /// <summary>
      /// The real-parameter count, handled the same way as the integer count.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMSpinBox2_PCKNREAL_Property = CxvPropertyDeclaration.Register(
         "MMSpinBox2_PCKNREAL", 
         typeof(MMMultifrac_Subrou_PackSR_ViewModel), 
         new CxvVariableProperty { DataPath="@main.Input.PCKNREAL"});
         
      /// <summary>
      /// One row per child of PIVAL_LIST, with the row index exposed as the "Row" parameter using
      /// the child id.
      /// </summary>
      public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(
         "grdParamArray_Int_GridData", 
         typeof(MMMultifrac_Subrou_PackSR_ViewModel), 
         new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name="Row",DataPath = "@main.Input.PIVAL_LIST", UseChildId=true, ProxyRow=false}});
         
      /// <summary>
      /// Same row setup as the integer grid, but counted from the children of PRVAL_LIST, and using
      /// the same item template.
      /// </summary>
      public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(
         "grdParamArray_Real_GridData", 
         typeof(MMMultifrac_Subrou_PackSR_ViewModel), 
         new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name="Row",DataPath = "@main.Input.PRVAL_LIST", UseChildId=true, ProxyRow=false}});
         
      /// <summary>
      /// True only while the parameter "ParamArrayIntVisible" equals "1", which ChangeGridVisiblity
      /// sets.
      /// </summary>
      public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register(
         "grdParamArray_Int_Visible", 
         typeof(MMMultifrac_Subrou_PackSR_ViewModel), 
         new CxvLogicalProperty { Tests = {new CxvLogicalTest { Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.EQ, Value = "1"}}, Value = true });
         
      /// <summary>
      /// True only while "ParamArrayRealVisible" equals "1"; ChangeGridVisiblity sets it opposite
      /// to the integer flag.
      /// </summary>
      public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register(
         "grdParamArray_Real_Visible", 
         typeof(MMMultifrac_Subrou_PackSR_ViewModel), 
         new CxvLogicalProperty { Tests = {new CxvLogicalTest { Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.EQ, Value = "1"}}, Value = true });
         
      
      
      public class grdParamArray_GridData_ItemTemplate : MMViewModel {
         public static readonly CxvPropertyDeclaration snpInteger_PIVAL_LIST_Property = CxvPropertyDeclaration.Register(
            "snpInteger_PIVAL_LIST", 
            typeof(MMMultifrac_Subrou_PackSR_ViewModel.grdParamArray_GridData_ItemTemplate), 
            new CxvVariableProperty { DataPath="@main.Input.PIVAL_LIST.@Row"});
            
         public static readonly CxvPropertyDeclaration txtReal_PRVAL_LIST_Property = CxvPropertyDeclaration.Register(
            "txtReal_PRVAL_LIST", 
            typeof(MMMultifrac_Subrou_PackSR_ViewModel.grdParamArray_GridData_ItemTemplate), 
            new CxvVariableProperty { DataPath="@main.Input.PRVAL_LIST.@Row"});
            
         /// <summary>
         /// Displayed row number, produced from the "Row" index by CxvIndexToRowConverter and kept
         /// read-only.
         /// </summary>
         public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(
            "txtRowNo_RowNo", 
            typeof(MMMultifrac_Subrou_PackSR_ViewModel.grdParamArray_GridData_ItemTemplate), 
            new CxvParameterProperty { Parameter = "Row", Converter=typeof(CxvIndexToRowConverter),IsReadOnly=true});
            
         public object snpInteger_PIVAL_LIST {
            get { return GetValue(snpInteger_PIVAL_LIST_Property);}
         }
         
         public object txtReal_PRVAL_LIST {
            get { return GetValue(txtReal_PRVAL_LIST_Property);}
         }
         
         public object txtRowNo_RowNo {
            get { return GetValue(txtRowNo_RowNo_Property);}
         }
         
         /// <summary>
         /// Row view models are created with NotifyUpdates turned off.
         /// </summary>
         public grdParamArray_GridData_ItemTemplate() {
            NotifyUpdates=false;
         }
      }
      
				
		public object lbtuSubModel_PACKSR {
		  get { return GetValue(lbtuSubModel_PACKSR_Property);}
		}
		
		public object MMSpinBox1_PCKNINT {
		  get { return GetValue(MMSpinBox1_PCKNINT_Property);}
		}
		
		public object MMSpinBox2_PCKNREAL {
		  get { return GetValue(MMSpinBox2_PCKNREAL_Property);}
		}
		
		public object grdParamArray_Int_GridData {
		  get { return GetValue(grdParamArray_Int_GridData_Property);}
		}
		
		public object grdParamArray_Real_GridData {
		  get { return GetValue(grdParamArray_Real_GridData_Property);}
		}
		
		public object grdParamArray_Int_Visible {
		  get { return GetValue(grdParamArray_Int_Visible_Property);}
		}
		
		public object grdParamArray_Real_Visible {
		  get { return GetValue(grdParamArray_Real_Visible_Property);}
		}
		

		
		
		/// <summary>
		/// Only a change to the "Value" sub-property of one of the two count spin boxes
		/// re-evaluates the grids; the base handler runs afterwards for every change.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
		    
		    if (pd.Name == "MMSpinBox1_PCKNINT" || pd.Name == "MMSpinBox2_PCKNREAL") {
				if (subPropertyName == "Value") {
					ChangeGridVisiblity();
				}
			}
		    base.OnSubPropertyDataChanged(pd, subPropertyName); 
		}
		
		private void ChangeGridVisiblity() {
			// Both counts pass through CxsConverter.ValueToInt32; if either yields null, nothing
			// below runs and the grids keep their previous state.
			int? numIntParam = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_PCKNINT).Value);
			int? numRealParam = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_PCKNREAL).Value);
			
			// The as casts give null rather than throwing when the data is not vector data.
			CxvVectorPropertyData intData = grdParamArray_Int_GridData as CxvVectorPropertyData;
			CxvVectorPropertyData realData = grdParamArray_Real_GridData as CxvVectorPropertyData;

			if (numIntParam != null && numRealParam != null && numIntParam.HasValue && numRealParam.HasValue) {
				// Ties go to the integer grid. For example, PCKNINT=5 and PCKNREAL=3 show the
				// integer grid, leave the real cells in rows 0–2 editable, and make the real cells
				// in rows 3–4 read-only.
				if (numIntParam.Value >= numRealParam.Value) {
					ResolveUpdateParameter("ParamArrayIntVisible", "1");
					ResolveUpdateParameter("ParamArrayRealVisible", "0");
											
					// Rows that have a real value get back their editable state, and IsCalculated
					// is cleared to null.
					for (int i = 0; i < numRealParam.Value; i++) {
						// Indexes past the rows that actually exist are skipped, so a count larger
						// than the list does no harm.
						if (i<intData.Count) {
							grdParamArray_GridData_ItemTemplate item = (intData[i] as grdParamArray_GridData_ItemTemplate);
							if (item!=null) {
								((CxvVariableData)item.txtReal_PRVAL_LIST).UnsetReadOnly();
								((CxvVariableData)item.txtReal_PRVAL_LIST).IsCalculated = null;
							}  
						}	
					}
					// Rows beyond the real count have no real value, so their real cell is locked
					// and IsCalculated is set to false.
					for (int i = numRealParam.Value; i < numIntParam.Value; i++) {
						if (i<intData.Count) {
							grdParamArray_GridData_ItemTemplate item = (intData[i] as grdParamArray_GridData_ItemTemplate);
							if (item!=null) {
								((CxvVariableData)item.txtReal_PRVAL_LIST).IsReadOnly = true;
								((CxvVariableData)item.txtReal_PRVAL_LIST).IsCalculated = false;
							} 
						}	
					}
				}
				else {
					// Here there are more real parameters than integer ones. For example,
					// PCKNINT=2 and PCKNREAL=4 show the real grid, leave the integer cells in rows
					// 0–1 editable, and lock the integer cells in rows 2–3.
					ResolveUpdateParameter("ParamArrayIntVisible", "0");
					ResolveUpdateParameter("ParamArrayRealVisible", "1");
					for (int i = 0; i < numIntParam.Value; i++) {
						if (i<realData.Count) {
							grdParamArray_GridData_ItemTemplate item = (realData[i] as grdParamArray_GridData_ItemTemplate);
							if (item!=null) {
								((CxvVariableData)item.snpInteger_PIVAL_LIST).UnsetReadOnly();
								((CxvVariableData)item.snpInteger_PIVAL_LIST).IsCalculated = null;
							}
						}
					}
					// Mirrors the integer branch: integer cells in rows with no integer value are
					// made read-only and not calculated.
					for (int i = numIntParam.Value; i < numRealParam.Value; i++) {
						if (i<realData.Count) {
							grdParamArray_GridData_ItemTemplate item = (realData[i] as grdParamArray_GridData_ItemTemplate);
							if (item!=null) {
								((CxvVariableData)item.snpInteger_PIVAL_LIST).IsReadOnly = true;
								((CxvVariableData)item.snpInteger_PIVAL_LIST).IsCalculated = false;
							} 
						}
					}
				}
			}
			
		}
	  }

	/// <summary>
	/// Interaction logic for MMMultifrac_Subrou_PackSR.xaml
	/// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Subrou_PackSR")]
	public partial class MMMultifrac_Subrou_PackSR : MMTabPage
	{
        /// <summary>
        /// Pairs this page with the PackSR view model defined above.
        /// </summary>
        public MMMultifrac_Subrou_PackSR()
		{
			ViewModelType = typeof(MMMultifrac_Subrou_PackSR_ViewModel);
			InitializeComponent();
		}
	}

}
