/*
 * Declares a tab page's view model whose properties bind controls to input data paths: an
 * upper-cased text value, four count spin boxes, three group boxes enabled by one shared logical
 * flag, and two grids over an integer list and a real list. When the value of either the NINTH or
 * the NREALH spin box changes, the view model compares the two counts. It then shows one grid and
 * hides the other through two named parameters, and sets which rows of the shown grid accept
 * edits. Each grid row is built from a nested item template whose fields resolve through a Row
 * index. The page class ties the XAML page to this view model type.
 */
using System;
using System.Linq;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Each static declaration registers a named property, its data path or condition, and this
    /// owner type; the instance getters below read those values back through GetValue.
    /// </summary>
    public class MMHeatx_Subr_Holdup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// DisplayedCase Upper has the value shown in upper case.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property =
            CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TUBE_DP_HLDP", DisplayedCase = CxsDisplayedCase.Upper });

        /// <summary>
        /// All three group boxes (MMFrame2, MMFrame4, MMFrame5) test the same LHSUB2 flag, so they
        /// are enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property =
            CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.LHSUB2" } });

        public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property =
            CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.NWRKH" });

        public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property =
            CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.NIWRKH" });

        public static readonly CxvPropertyDeclaration MMFrame5_state_Property =
            CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.LHSUB2" } });

        /// <summary>
        /// This count and MMSpinBox2_NREAL are the two inputs ChangeGridVisibility compares;
        /// OnSubPropertyDataChanged watches their names as literal strings, so renaming either
        /// registration breaks that link.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property =
            CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.NINTH" });

        public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property =
            CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.NREALH" });

        public static readonly CxvPropertyDeclaration MMFrame4_state_Property =
            CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.LHSUB2" } });

        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@main.Input.IVALUE_LISTH",
                        UseChildId = true,
                        ProxyRow = false,
                        Name = "Row"
                    }
                });

        /// <summary>
        /// Same item template as the integer grid, but rows come from the children of RVALUE_LISTH.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@main.Input.RVALUE_LISTH",
                        UseChildId = true,
                        ProxyRow = false,
                        Name = "Row"
                    }
                });

        /// <summary>
        /// Each grid's visibility is a logical test on a parameter equal to "1";
        /// ChangeGridVisibility writes these parameters, so it decides which grid shows.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvLogicalProperty
                {
                    Value = true,
                    Tests = { new CxvLogicalTest { Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } }
                });

        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMHeatx_Subr_Holdup_ViewModel),
                new CxvLogicalProperty
                {
                    Value = true,
                    Tests = { new CxvLogicalTest { Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } }
                });

        public object lbtuSubModel_USRMODEL
        {
            get { return GetValue(lbtuSubModel_USRMODEL_Property); }
        }

        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }

        public object MMSpinBox3_NWORK
        {
            get { return GetValue(MMSpinBox3_NWORK_Property); }
        }

        public object MMSpinBox4_NIWORK
        {
            get { return GetValue(MMSpinBox4_NIWORK_Property); }
        }

        public object MMFrame5_state
        {
            get { return GetValue(MMFrame5_state_Property); }
        }

        public object MMSpinBox1_NINT
        {
            get { return GetValue(MMSpinBox1_NINT_Property); }
        }

        public object MMSpinBox2_NREAL
        {
            get { return GetValue(MMSpinBox2_NREAL_Property); }
        }

        public object MMFrame4_state
        {
            get { return GetValue(MMFrame4_state_Property); }
        }

        public object grdParamArray_Int_GridData
        {
            get { return GetValue(grdParamArray_Int_GridData_Property); }
        }

        public object grdParamArray_Real_GridData
        {
            get { return GetValue(grdParamArray_Real_GridData_Property); }
        }

        public object grdParamArray_Int_Visible
        {
            get { return GetValue(grdParamArray_Int_Visible_Property); }
        }

        public object grdParamArray_Real_Visible
        {
            get { return GetValue(grdParamArray_Real_Visible_Property); }
        }

        /// <summary>
        /// Only a change to the Value of the two count spin boxes triggers the grid update; every
        /// change, including those, is still passed to the base class afterwards.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd,string subPropertyName)
        {
            if ((pd.Name == "MMSpinBox1_NINT") || (pd.Name == "MMSpinBox2_NREAL"))
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisibility();
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Compares the integer count with the real count and works only on the grid of the larger
        /// one, with the integer grid winning ties. For example, with NINTH=5 and NREALH=3, the
        /// integer grid is shown and the real grid hidden. Rows 0 to 2 of the integer grid have
        /// their real-list field made editable, and rows 3 and 4 have it made read-only. Every row
        /// index is checked against the grid's Count, so counts larger than the grid skip the
        /// missing rows.
        /// </summary>
        private void ChangeGridVisibility()
        {
            // A count that cannot be turned into an int gives null, and then nothing below
            // changes.
            int? nlen = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_NINT).Value);
            int? nlen1 = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_NREAL).Value);
            CxvVectorPropertyData gridDataInt = grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData gridDataReal = grdParamArray_Real_GridData as CxvVectorPropertyData;

            if (nlen != null && nlen1 != null && nlen != null && nlen1 != null)
            {
                // Equal counts fall in this branch, so with 4 and 4 the integer grid is shown and
                // no row is made read-only.
                if (nlen >= nlen1)
                {
	                ResolveUpdateParameter("ParamArrayIntVisible", "1");
	                ResolveUpdateParameter("ParamArrayRealVisible", "0");
                    // For rows up to the smaller count, the read-only flag is cleared and
                    // IsCalculated is reset to null.
                    for (int ileth = 0; ileth < nlen1; ileth++)
                    {
                        if (ileth < gridDataInt.Count)
                        {
                            var itemResultInt = gridDataInt[ileth] as MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (itemResultInt != null)
                            {
                                (itemResultInt.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (itemResultInt.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // Rows from the smaller count up to the larger one are forced read-only, with
                    // IsCalculated false.
                    for (int ileth = nlen1.Value; ileth < nlen; ileth++)
                    {
                        if (ileth < gridDataInt.Count)
                        {
                            var itemResultInt = gridDataInt[ileth] as MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (itemResultInt != null)
                            {
                                (itemResultInt.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (itemResultInt.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // The mirror case, with NREALH larger: the real grid is shown, and the work is
                    // done on each row's integer-list field.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
	                ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    // For example, with NINTH=2 and NREALH=6, rows 0 and 1 become editable here.
                    for (int ileth = 0; ileth < nlen; ileth++)
                    {
                        if (ileth < gridDataReal.Count)
                        {
                            var itemResultInt = gridDataReal[ileth] as MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (itemResultInt != null)
                            {
                                (itemResultInt.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (itemResultInt.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // Then rows 2 to 5 become read-only.
                    for (int ileth = nlen.Value; ileth < nlen1; ileth++)
                    {
                        if (ileth < gridDataReal.Count)
                        {
                            var itemResultInt = gridDataReal[ileth] as MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (itemResultInt != null)
                            {
                                (itemResultInt.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (itemResultInt.snpInteger_valuelist as CxvVariableData).IsCalculated  = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One grid row, holding the integer-list value, the real-list value and a row number, each
        /// resolved through the current Row index.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Both value fields start with IsCalculated false; ChangeGridVisibility later sets it
            /// to null or false per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property =
                CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Input.IVALUE_LISTH.@Row", IsCalculated = false });

            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property =
                CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Input.RVALUE_LISTH.@Row", IsCalculated = false });

            /// <summary>
            /// Shows the Row parameter as a row number through CxvIndexToRowConverter, and cannot
            /// be edited.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property =
                CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMHeatx_Subr_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate),
                    new CxvParameterProperty { Parameter = "Row", IsReadOnly = true, Converter = typeof(CxvIndexToRowConverter) });

            /// <summary>
            /// NotifyUpdates is turned off for each row instance as soon as it is built.
            /// </summary>
            public grdParamArray_GridData_ItemTemplate()
            {
                NotifyUpdates = false;
            }

            public object snpInteger_valuelist
            {
                get { return GetValue(snpInteger_valuelist_Property); }
            }

            public object txtReal_rvaluelist
            {
                get { return GetValue(txtReal_rvaluelist_Property); }
            }

            public object txtRowNo_RowNo
            {
                get { return GetValue(txtRowNo_RowNo_Property); }
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMHeatx_Subr_Holdup.xaml
    /// </summary>
	[ProgId("MMHeatx.MMHeatx_Subr_Holdup")]
    public partial class MMHeatx_Subr_Holdup : MMTabPage
    {
        public MMHeatx_Subr_Holdup()
        {
            // Pairs this page with the view model above, and is set before the XAML components are
            // initialized.
            ViewModelType = typeof(MMHeatx_Subr_Holdup_ViewModel);
            this.InitializeComponent();
        }
    }
}
