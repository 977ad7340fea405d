/*
 * Defines a tab page and its view model for a packing subroutine's inputs: a model name, an
 * integer parameter count, a real parameter count, and two grids over the integer and real
 * parameter lists. The page assigns its view model type and loads its markup, and the view model
 * binds each property to a data path under @main.Input. When either count's Value changes,
 * OnSubPropertyDataChanged calls ChangeGridVisiblity. That method shows one grid through two
 * visibility parameters and locks the other list's cells in rows past that list's count. Both
 * grids use one row template, so every row carries an integer cell, a real cell and a row number.
 */
using System.Windows;
using System.Windows.Controls; using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.Converters;
using Microsoft.Practices.Unity;
using System.ComponentModel; using BelneLia.CydaRa; using Microsoft.Practices.Composite.Logging;
using BelneLia.LanroVex.Localization;
using System; namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
/// <summary>
/// Declaration class for MMPetrofrac_Subrou_PackSR_ViewModel
/// </summary>
public class MMPetrofrac_Subrou_PackSR_ViewModel : MMTabPageViewModel {
#region Public Property Declarations

/// <summary>
/// Property declaration for lbtuSubModel_PACKSR
/// </summary>
public static readonly CxvPropertyDeclaration lbtuSubModel_PACKSR_Property = CxvPropertyDeclaration.Register("lbtuSubModel_PACKSR", typeof(MMPetrofrac_Subrou_PackSR_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PACKSR" , DisplayedCase = (CxsDisplayedCase)(CxsDisplayedCase.Lower)});
public object lbtuSubModel_PACKSR {get{return GetValue(lbtuSubModel_PACKSR_Property); }}

/// <summary>
/// Property declaration for MMSpinBox1_PCKNINT
/// </summary>
public static readonly CxvPropertyDeclaration MMSpinBox1_PCKNINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_PCKNINT", typeof(MMPetrofrac_Subrou_PackSR_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PCKNINT" });
/// <summary>
/// ChangeGridVisiblity casts this property to CxvVariableData and converts its Value to the integer
/// parameter count.
/// </summary>
public object MMSpinBox1_PCKNINT {get{return GetValue(MMSpinBox1_PCKNINT_Property); }}

/// <summary>
/// Property declaration for MMSpinBox2_PCKNREAL
/// </summary>
public static readonly CxvPropertyDeclaration MMSpinBox2_PCKNREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_PCKNREAL", typeof(MMPetrofrac_Subrou_PackSR_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PCKNREAL" });
/// <summary>
/// Read the same way as the integer count, giving the real parameter count.
/// </summary>
public object MMSpinBox2_PCKNREAL {get{return GetValue(MMSpinBox2_PCKNREAL_Property); }}

/// <summary>
/// View model to support the grdParamArray_Int_GridData_ViewElement
/// </summary>
public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMPetrofrac_Subrou_PackSR_ViewModel), new CxvVectorProperty { ItemType = typeof(Petrofrac.MMPetrofrac_Subrou_PackSR_ViewModel.grdParamArray_GridData_ItemTemplate), IsVisibleCondition = new CxvLogicalTest { Parameter = ("ParamArrayIntVisible_PackSR") , Value = ("1"), Operator=CxvLogicalOperator.Equal } , IndexBasis = new CxvChildCountIndexBasis {Name = "Row", DataPath = "@main.Input.PIVAL_LIST" , UseChildId = true } });
/// <summary>
/// Rows come from the children of PIVAL_LIST, and each child's id becomes the Row parameter; the
/// grid is visible only while ParamArrayIntVisible_PackSR equals "1".
/// </summary>
public object grdParamArray_Int_GridData {get{return GetValue(grdParamArray_Int_GridData_Property); }}

/// <summary>
/// View model to support the grdParamArray_Real_GridData_ViewElement
/// </summary>
public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMPetrofrac_Subrou_PackSR_ViewModel), new CxvVectorProperty { ItemType = typeof(Petrofrac.MMPetrofrac_Subrou_PackSR_ViewModel.grdParamArray_GridData_ItemTemplate), IsVisibleCondition = new CxvLogicalTest { Parameter = ("ParamArrayRealVisible_PackSR") , Value = ("1"), Operator=CxvLogicalOperator.Equal } , IndexBasis = new CxvChildCountIndexBasis {Name = "Row", DataPath = "@main.Input.PRVAL_LIST" , UseChildId = true } });
/// <summary>
/// Uses the same row template as the integer grid, with rows taken from PRVAL_LIST;
/// ChangeGridVisiblity sets exactly one of the two visibility parameters to "1".
/// </summary>
public object grdParamArray_Real_GridData {get{return GetValue(grdParamArray_Real_GridData_Property); }}
#endregion


  //ChangeGridVisiblity
        private void ChangeGridVisiblity()
        {
            // maxIndex holds the integer count and vmMinIndex the real count, whatever the names
            // suggest.
            var maxIndex = CxsConverter.ValueToInt32(((CxvVariableData)this.MMSpinBox1_PCKNINT).Value);
            var vmMinIndex = CxsConverter.ValueToInt32(((CxvVariableData)this.MMSpinBox2_PCKNREAL).Value);

            var groupIndex = (grdParamArray_Int_GridData) as CxvVectorPropertyData;
            var groupRealIndex = (grdParamArray_Real_GridData) as CxvVectorPropertyData;
            // If either count converts to no value, the method returns before touching any
            // parameter or cell, so both grids keep their last state.
            if ((!maxIndex.HasValue) || (!vmMinIndex.HasValue) || (!maxIndex.HasValue) || (!vmMinIndex.HasValue))
                return;
            else if (maxIndex.Value > vmMinIndex.Value)
            {
                // More integer than real parameters: the integer grid is shown and the real grid
                // hidden, and the real cells inside the integer grid are then sorted into editable
                // and locked rows.
                ResolveUpdateParameter("ParamArrayIntVisible_PackSR", "1");
                ResolveUpdateParameter("ParamArrayRealVisible_PackSR", "0");
                // Rows below the real count get an editable real cell; UnsetReadOnly and
                // IsCalculated = null clear any lock left by an earlier call.
                for (int i = 0; i < vmMinIndex.Value; i++)
                {
                    // Indexes past the grid's current row count are skipped, so a count larger
                    // than the list leaves those indexes alone.
                    if (i < groupIndex.Count)
                    {
                        if (groupIndex[i] is grdParamArray_GridData_ItemTemplate item)
                        {
                            (item.txtReal_PRVAL_LIST as CxvVariableData).UnsetReadOnly();
                            (item.txtReal_PRVAL_LIST as CxvVariableData).IsCalculated = null;
                        }
                    }
                }

                // Example: integer count 5 and real count 3 leave real cells editable in rows 0 to
                // 2, and make them read-only with IsCalculated false in rows 3 and 4.
                for (int i = vmMinIndex.Value; i < maxIndex.Value; i++)
                {
                    if (i < groupIndex.Count)
                    {
                        if (groupIndex[i] is grdParamArray_GridData_ItemTemplate item)
                        {
                            (item.txtReal_PRVAL_LIST as CxvVariableData).IsReadOnly = true;
                            (item.txtReal_PRVAL_LIST as CxvVariableData).IsCalculated = false;
                        }
                    }
                }
            }
            else
            {
                // This branch also runs when the counts are equal; the real grid is then shown,
                // every integer cell below the count is editable, and the locking loop does not
                // run.
                ResolveUpdateParameter("ParamArrayIntVisible_PackSR", "0");
                ResolveUpdateParameter("ParamArrayRealVisible_PackSR", "1");
                // Mirrors the integer branch, working on the integer cells of the real grid.
                for (int i = 0; i < maxIndex.Value; i++)
                {
                    if (i < groupRealIndex.Count)
                    {
                        if (groupRealIndex[i] is grdParamArray_GridData_ItemTemplate item)
                        {
                            (item.snpInteger_PIVAL_LIST as CxvVariableData).UnsetReadOnly();
                            (item.snpInteger_PIVAL_LIST as CxvVariableData).IsCalculated = null;
                        }
                    }
                }

                // Example: integer count 2 and real count 4 lock the integer cells in rows 2 and
                // 3.
                for (int i = maxIndex.Value; i < vmMinIndex.Value; i++)
                {
                    if (i < groupRealIndex.Count)
                    {
                        if (groupRealIndex[i] is grdParamArray_GridData_ItemTemplate item)
                        {
                            (item.snpInteger_PIVAL_LIST as CxvVariableData).IsReadOnly = true;
                            (item.snpInteger_PIVAL_LIST as CxvVariableData).IsCalculated = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base handling runs first; after that, only a Value change on one of the two count
        /// spin boxes recomputes the grids, and other sub-property changes are ignored.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);


            if (pd.Name == "MMSpinBox1_PCKNINT" || pd.Name == "MMSpinBox2_PCKNREAL")
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }

        }
/// <summary>
/// Default Constructor
/// </summary>
public MMPetrofrac_Subrou_PackSR_ViewModel() : base()
        {
        }



    /// <summary>
/// Custom type class for grdParamArray_GridData_ItemTemplate collection
/// </summary>
public class grdParamArray_GridData_ItemTemplate : MMViewModel
{
#region Public Property Declarations

/// <summary>
/// Property declaration for snpInteger_PIVAL_LIST
/// </summary>
public static readonly CxvPropertyDeclaration snpInteger_PIVAL_LIST_Property = CxvPropertyDeclaration.Register("snpInteger_PIVAL_LIST", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PIVAL_LIST.@Row" });
/// <summary>
/// Row is set per row by the grids' index basis from each list child's id, so this cell binds to
/// the matching entry of PIVAL_LIST.
/// </summary>
public object snpInteger_PIVAL_LIST {get{return GetValue(snpInteger_PIVAL_LIST_Property); }}

/// <summary>
/// Property declaration for txtReal_PRVAL_LIST
/// </summary>
public static readonly CxvPropertyDeclaration txtReal_PRVAL_LIST_Property = CxvPropertyDeclaration.Register("txtReal_PRVAL_LIST", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PRVAL_LIST.@Row" });
/// <summary>
/// Bound to the same Row entry of PRVAL_LIST; ChangeGridVisiblity toggles this cell's read-only and
/// calculated state.
/// </summary>
public object txtReal_PRVAL_LIST {get{return GetValue(txtReal_PRVAL_LIST_Property); }}

/// <summary>
/// Property declaration for txtRowNo_RowNo
/// </summary>
public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty { Parameter = ("Row") , Converter = typeof(CxvIndexToRowConverter) , IsReadOnly = true } );
/// <summary>
/// Shows the Row parameter through CxvIndexToRowConverter and cannot be edited.
/// </summary>
public object txtRowNo_RowNo {get{return GetValue(txtRowNo_RowNo_Property); }}
#endregion
///Constructor
public grdParamArray_GridData_ItemTemplate()
{
    // NotifyUpdates is turned off on each row instance as it is built.
    NotifyUpdates = false;
}
}
}
  /// <summary>
  /// Interaction logic for MMPetrofrac_Subrou_PackSR.xaml
  /// </summary>
  [global::System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_Subrou_PackSR")] public partial class MMPetrofrac_Subrou_PackSR : MMTabPage     {
 /// <summary>
/// Constructor
/// </summary> 
public MMPetrofrac_Subrou_PackSR()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the markup loads.
            ViewModelType = typeof(Petrofrac.MMPetrofrac_Subrou_PackSR_ViewModel);
            InitializeComponent();
        }	}}
