/*
 * Backs a tab page that edits two parallel parameter lists, an integer list and a real list, whose
 * lengths come from two spin-box counts. The view model binds each spin box and each list to a
 * data path, and exposes two grids that both use one row template, so each row shows the integer
 * and the real entry for the same row. Whenever either count changes, and once on the first
 * update, ChangeGridVisiblity shows the grid for the longer list and locks the cells of the
 * shorter list beyond its count. The page class ties the view to this view model.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;


// MMRadfrac.MMRadfrac_RatSub_InArea	

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_RatSub_InArea_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Row template shared by both grids. Each instance resolves the integer and the real entry
        /// at the same Row value, so one grid row carries both lists' values.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {

        // @main.Input.AIVAL_LIST.@Row
        public static readonly CxvPropertyDeclaration snpInteger_AIVAL_LIST_Property = CxvPropertyDeclaration.Register(
            "snpInteger_AIVAL_LIST", typeof(grdParamArray_GridData_ItemTemplate),
            new CxvVariableProperty
            {
                DataPath = "@main.Input." + "AIVAL_LIST" + ".@Row",
            }
        );
        public object snpInteger_AIVAL_LIST {
            get { return this.GetValue(snpInteger_AIVAL_LIST_Property); }
        }
        // @main.Input.ARVAL_LIST.@Row
        public static readonly CxvPropertyDeclaration txtReal_ARVAL_LIST_Property = CxvPropertyDeclaration.Register(
            "txtReal_ARVAL_LIST", typeof(grdParamArray_GridData_ItemTemplate),
            new CxvVariableProperty
            {
                DataPath = "@main.Input." + "ARVAL_LIST" + ".@Row",
            }
        );
        public object txtReal_ARVAL_LIST {
            get { return this.GetValue(txtReal_ARVAL_LIST_Property); }
        }
        public grdParamArray_GridData_ItemTemplate()
        {
            // Set in the constructor so it applies before any bound value is read.
            NotifyUpdates = false;
        }

        /// <summary>
        /// Row number cell: read-only, taken from the "Row" parameter and passed through
        /// CxvIndexToRowConverter rather than read from a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(
            "txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate),
            new CxvParameterProperty
            {
                Parameter = "Row", IsReadOnly=true,
                Converter = typeof(CxvIndexToRowConverter)
            }
        );
        public object txtRowNo_RowNo {
            get { return this.GetValue(txtRowNo_RowNo_Property); }
        }
        };
 
    // lbtuSubModel
    // @main.Input.SUB_IFAC
    public static readonly CxvPropertyDeclaration lbtuSubModel_SUB_IFAC_Property = CxvPropertyDeclaration.Register(
        "lbtuSubModel_SUB_IFAC", typeof(MMRadfrac_RatSub_InArea_ViewModel),
        new CxvVariableProperty
        {
            DataPath = "@main.Input." + "SUB_IFAC",
            DisplayedCase = CxsDisplayedCase.Source
        }
    );
    public object lbtuSubModel_SUB_IFAC
    {
        get { return this.GetValue(lbtuSubModel_SUB_IFAC_Property); }
    }

    // MMSpinBox1
    // @main.Input.A_NINT
    public static readonly CxvPropertyDeclaration MMSpinBox1_A_NINT_Property = CxvPropertyDeclaration.Register(
        "MMSpinBox1_A_NINT", typeof(MMRadfrac_RatSub_InArea_ViewModel),
        new CxvVariableProperty
        {
            DataPath = "@main.Input." + "A_NINT",
        }
    );
    public object MMSpinBox1_A_NINT
    {
        get { return this.GetValue(MMSpinBox1_A_NINT_Property); }
    }

    // MMSpinBox2
    // @main.Input.A_NREAL
    public static readonly CxvPropertyDeclaration MMSpinBox2_A_NREAL_Property = CxvPropertyDeclaration.Register(
        "MMSpinBox2_A_NREAL", typeof(MMRadfrac_RatSub_InArea_ViewModel),
        new CxvVariableProperty
        {
            DataPath = "@main.Input." + "A_NREAL",
        }
    );
    public object MMSpinBox2_A_NREAL
    {
        get { return this.GetValue(MMSpinBox2_A_NREAL_Property); }
    }

    // grdParamArray_Int
    // @main.Input.AIVAL_LIST.@Row
    public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(
        "grdParamArray_Int_GridData", typeof(MMRadfrac_RatSub_InArea_ViewModel),
        new CxvVectorProperty
        {
            ItemType = typeof(grdParamArray_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name="Row",
                UseChildId = true,
                ProxyRow = false,
                DataPath = "@main.Input.AIVAL_LIST", 
            }
        }
    );
    public object grdParamArray_Int_GridData
    {
        get { return this.GetValue(grdParamArray_Int_GridData_Property); }
    }

    // grdParamArray_Real
    // @main.Input.ARVAL_LIST.@Row
    public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(
        "grdParamArray_Real_GridData", typeof(MMRadfrac_RatSub_InArea_ViewModel),
        new CxvVectorProperty
        {
            ItemType = typeof(grdParamArray_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name="Row",
                UseChildId = true,
                ProxyRow = false,
                DataPath = "@main.Input.ARVAL_LIST", 
            }
        }
    );
    public object grdParamArray_Real_GridData
    {
        get { return this.GetValue(grdParamArray_Real_GridData_Property); }
    }
    // grdParamArray_Int
    public static readonly CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register(
        "grdParamArray_Int_Visible", typeof(MMRadfrac_RatSub_InArea_ViewModel),
        new CxvLogicalProperty
        {
            Value = true,
            Tests = {
                new CxvLogicalTest {
                    Parameter = "ParamArrayIntVisible_InArea", Operator = CxvLogicalOperator.IsEqualTo, Value = "1",
                },
            }
        }
    );
    public object grdParamArray_Int_Visible
    {
        get { return this.GetValue(grdParamArray_Int_Visible_Property); }
    }
    // grdParamArray_Real
    public static readonly CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register(
        "grdParamArray_Real_Visible", typeof(MMRadfrac_RatSub_InArea_ViewModel),
        new CxvLogicalProperty
        {
            Value = true,
            Tests = {
                new CxvLogicalTest {
                    Parameter = "ParamArrayRealVisible_InArea", Operator = CxvLogicalOperator.IsEqualTo, Value = "1",
                },
            }
        }
    );
    public object grdParamArray_Real_Visible
    {
        get { return this.GetValue(grdParamArray_Real_Visible_Property); }
    }
    /// <summary>
    /// Only a change to the "Value" sub-property of either count spin box re-runs the grid layout.
    /// Every change, including these, is still passed to the base class afterwards.
    /// </summary>
    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
        if (pd.Name == "MMSpinBox1_A_NINT" && subPropertyName == "Value")
        {
            ChangeGridVisiblity();
        }
        if (pd.Name == "MMSpinBox2_A_NREAL" && subPropertyName == "Value")
        {
            ChangeGridVisiblity();
        }


        base.OnSubPropertyDataChanged(pd, subPropertyName);
    }

    /// <summary>
    /// Picks which grid to show and which cells of the shorter list to lock. Example: integer count
    /// 5 and real count 2 shows the integer grid; in rows 0 and 1 the real cell is editable, and in
    /// rows 2 to 4 it is read-only with IsCalculated false. If either count does not convert to an
    /// integer, nothing changes.
    /// </summary>
    private void ChangeGridVisiblity()
    {
        int? integerCount = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_A_NINT).Value);
        int? realCount = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_A_NREAL).Value);

        var cxvIntegerGridData = grdParamArray_Int_GridData as CxvVectorPropertyData;
        var cxvRealGridData = grdParamArray_Real_GridData as CxvVectorPropertyData;

        if (integerCount.HasValue && realCount.HasValue && integerCount.HasValue
                && realCount.HasValue)
        {
            // Equal counts fall to the else branch, so the real grid is shown when the lists are
            // the same length.
            if(integerCount.Value > realCount.Value)
            {
                ResolveUpdateParameter("ParamArrayIntVisible_InArea", "1");
                ResolveUpdateParameter("ParamArrayRealVisible_InArea", "0");

                // Rows where both lists have an entry: the real cell is made editable and
                // IsCalculated is reset to null.
                for (int i = 0; i < realCount.Value; i++)
                {
                    // Guards against a count larger than the rows the grid already holds; rows
                    // beyond Count are skipped.
                    if (i < cxvIntegerGridData.Count)
                    {
                        var item = cxvIntegerGridData[i] as grdParamArray_GridData_ItemTemplate;
                        if(item != null)
                        {
                            var cxvDatavalue = item.txtReal_ARVAL_LIST as CxvVariableData;
                            cxvDatavalue.UnsetReadOnly();
                            cxvDatavalue.IsCalculated = null;
                        }
                    }
                }

                // Rows past the real count have no real entry, so their real cell is made
                // read-only and marked not calculated.
                for (int i = realCount.Value; i < integerCount.Value; i++)
                {
                    if (i < cxvIntegerGridData.Count)
                    {
                        var item = cxvIntegerGridData[i] as grdParamArray_GridData_ItemTemplate;
                        if (item != null)
                        {
                            var cxvDatavalue = item.txtReal_ARVAL_LIST as CxvVariableData;
                            cxvDatavalue.IsReadOnly = true;
                            cxvDatavalue.IsCalculated = false;
                        }
                    }
                }
            }else
            {
                ResolveUpdateParameter("ParamArrayIntVisible_InArea", "0");
                ResolveUpdateParameter("ParamArrayRealVisible_InArea", "1");

                // Mirror case with the real list longer: rows below the integer count get an
                // editable integer cell.
                for (int i = 0; i < integerCount.Value; i++)
                {
                    if (i < cxvRealGridData.Count)
                    {
                        var item = cxvRealGridData[i] as grdParamArray_GridData_ItemTemplate;
                        if (item != null)
                        {
                            var vdvalue = item.snpInteger_AIVAL_LIST as CxvVariableData;
                            vdvalue.UnsetReadOnly();
                            vdvalue.IsCalculated = null;
                        }
                    }
                }

                // Rows past the integer count get a read-only integer cell marked not calculated.
                for (int i = integerCount.Value; i < realCount.Value; i++)
                {
                    if (i < cxvRealGridData.Count)
                    {
                        var item = cxvRealGridData[i] as grdParamArray_GridData_ItemTemplate;
                        if (item != null)
                        {
                            var cxvDatavalue = item.snpInteger_AIVAL_LIST as CxvVariableData;
                            cxvDatavalue.IsReadOnly = true;
                            cxvDatavalue.IsCalculated = false;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Extra setup runs only on the initial update; later updates go straight to the base class.
    /// </summary>
    protected override void OnUpdateData()
    {
        if (IsInitialUpdate)
        {
            int? childCountARVALLIST = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.ARVAL_LIST", "child_count"));
            int? childCountAIVALLIST = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.AIVAL_LIST", "child_count"));
            // && binds tighter than ||, so a first row is added only when both child counts are
            // null or both are zero. For example, 0 and 3 adds nothing.
            if(childCountARVALLIST == null && childCountAIVALLIST == null || childCountARVALLIST == 0 && childCountAIVALLIST == 0)
            {
                // Adds a child at index 0 to each list, so each grid starts with one row.
                AddChild("@main.Input.ARVAL_LIST", 0);
                AddChild("@main.Input.AIVAL_LIST", 0);
            }
            // Sets grid visibility and cell locking from the current counts before the base update
            // runs.
            ChangeGridVisiblity();

        }
        base.OnUpdateData();
    }
}



/// <summary>
/// Interaction logic for MMRadfrac_RatSub_InArea.xaml
/// </summary>
[ProgId("MMRadfrac.MMRadfrac_RatSub_InArea")]
public partial class MMRadfrac_RatSub_InArea : MMTabPage
{

    /// <summary>
    /// Binds the page to the view model declared above by type; the type is assigned before the
    /// XAML content is initialized.
    /// </summary>
    public MMRadfrac_RatSub_InArea()
    {
        this.ViewModelType = typeof(MMRadfrac_RatSub_InArea_ViewModel);
        InitializeComponent();
    }
}
}
