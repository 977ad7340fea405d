/*
 * Backs a tray subroutine tab. It exposes a report-case value at Input.TRAYSR, integer and real
 * counts at TRNINT and TRNREAL, and two grid vectors built from the children of TIVAL_LIST and
 * TRVAL_LIST. Both grids share one row template, which holds an integer cell, a real cell and a
 * row number. When either count's Value changes, OnSubPropertyDataChanged calls
 * ChangeGridVisiblity. That method writes two view parameters so that only the grid of the longer
 * list is shown, with the real grid shown on a tie. It then unlocks or locks the other-type cell
 * on each row of that grid, row by row. The two visibility properties test those same parameters
 * against "1".
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Each public object property returns GetValue on its registered declaration. The Register
    /// calls therefore decide which data each binding reaches, and the property name strings are
    /// what OnSubPropertyDataChanged matches on.
    /// </summary>
    public class MMRadfrac_Subrou_TraySP_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This section contains the declarations for the properties that are exposed by this
        /// view model.  They are used for reading and writing data and for bindings.
        /// </summary>
    
        public static readonly CxvPropertyDeclaration lbtuSubModel_TRAYSR_Property =
            CxvPropertyDeclaration.Register("lbtuSubModel_TRAYSR", typeof(MMRadfrac_Subrou_TraySP_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Input.TRAYSR",
                DisplayedCase = CxsDisplayedCase.Report,
            });
        /// <summary>
        /// Bound from Input.TRAYSR with DisplayedCase set to Report, so it follows the report case
        /// rather than the default case used by the other variables.
        /// </summary>
        public object lbtuSubModel_TRAYSR
        {
            get
            {
                return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.lbtuSubModel_TRAYSR_Property);
            }
        }
    
        /// <summary>
        /// Integer count. A change to its Value sub-property triggers the grid update in
        /// OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_TRNINT_Property =
            CxvPropertyDeclaration.Register("MMSpinBox1_TRNINT", typeof(MMRadfrac_Subrou_TraySP_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Input.TRNINT",
            });
        /// <summary>
        /// GetValue returns the framework data object for the declaration, not a bare number, which
        /// is why ChangeGridVisiblity casts this property to CxvVariableData to read Value.
        /// </summary>
        public object MMSpinBox1_TRNINT
        {
            get
            {
                return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.MMSpinBox1_TRNINT_Property);
            }
        }
    
        /// <summary>
        /// Real count. It drives the grid update the same way as TRNINT.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_TRNREAL_Property =
            CxvPropertyDeclaration.Register("MMSpinBox2_TRNREAL", typeof(MMRadfrac_Subrou_TraySP_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Input.TRNREAL",
            });
        public object MMSpinBox2_TRNREAL
        {
            get
            {
                return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.MMSpinBox2_TRNREAL_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRadfrac_Subrou_TraySP_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = @"@main.Input.TIVAL_LIST",
                    Name = @"Row",
                    UseChildId = true,
                    ProxyRow = false
                },
                ItemType = typeof(grdParamArray_GridData_ItemTemplate),
            });
        public object grdParamArray_Int_GridData
        {
            get
            {
                return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_Int_GridData_Property);
            }
        }
        /// <summary>
        /// Row template shared by both grids. Each row reads TIVAL_LIST.@Row and TRVAL_LIST.@Row,
        /// so a single grid row shows the same index of both lists. This lets ChangeGridVisiblity
        /// lock the other list's cell without switching grids.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            public grdParamArray_GridData_ItemTemplate()
            {
                NotifyUpdates = false;
            }
            public static readonly CxvPropertyDeclaration snpInteger_TIVAL_LIST_Property =
            CxvPropertyDeclaration.Register("snpInteger_TIVAL_LIST", typeof(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = @"@main.Input.TIVAL_LIST.@Row",
            });
            public object snpInteger_TIVAL_LIST
            {
                get
                {
                    return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_GridData_ItemTemplate.snpInteger_TIVAL_LIST_Property);
                }
            }
    
            public static readonly CxvPropertyDeclaration txtReal_TRVAL_LIST_Property =
            CxvPropertyDeclaration.Register("txtReal_TRVAL_LIST", typeof(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = @"@main.Input.TRVAL_LIST.@Row",
            });
            public object txtReal_TRVAL_LIST
            {
                get
                {
                    return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_GridData_ItemTemplate.txtReal_TRVAL_LIST_Property);
                }
            }
    
            /// <summary>
            /// Read-only row label. It is taken from the Row parameter and passed through
            /// CxvIndexToRowConverter instead of being read from the data tree.
            /// </summary>
            public static CxvPropertyDeclaration txtRowNo_RowNo_Property =
            CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = @"Row",
                IsReadOnly = true,
                Converter = typeof(CxvIndexToRowConverter),
            });
            public object txtRowNo_RowNo
            {
                get
                {
                    return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_GridData_ItemTemplate.txtRowNo_RowNo_Property);
                }
            }
        }
    
        /// <summary>
        /// Same template and layout as the integer grid, but sized by the children of
        /// Input.TRVAL_LIST, so the two grids can hold different numbers of rows.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_GridData_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRadfrac_Subrou_TraySP_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = @"@main.Input.TRVAL_LIST",
                    Name = @"Row",
                    UseChildId = true,
                    ProxyRow = false
                },
                ItemType = typeof(grdParamArray_GridData_ItemTemplate),
            });
        public object grdParamArray_Real_GridData
        {
            get
            {
                return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_Real_GridData_Property);
            }
        }
    
        /// <summary>
        /// Logical flag that tests whether the ParamArrayIntVisible_TraySP parameter equals "1".
        /// ChangeGridVisiblity writes that parameter, so this flag follows the count comparison.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_Visible_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRadfrac_Subrou_TraySP_ViewModel), new CxvLogicalProperty()
            {
                Value = true,
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.Equals,
                        Parameter = @"ParamArrayIntVisible_TraySP",
                        Value = @"1",
                    },
                },
            });
        public object grdParamArray_Int_Visible
        {
            get
            {
                return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_Int_Visible_Property);
            }
        }
    
        /// <summary>
        /// Counterpart flag for the real grid, tied to ParamArrayRealVisible_TraySP.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_Visible_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRadfrac_Subrou_TraySP_ViewModel), new CxvLogicalProperty()
            {
                Value = true,
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.Equals,
                        Parameter = @"ParamArrayRealVisible_TraySP",
                        Value = @"1",
                    },
                },
            });
        public object grdParamArray_Real_Visible
        {
            get
            {
                return GetValue(MMRadfrac_Subrou_TraySP_ViewModel.grdParamArray_Real_Visible_Property);
            }
        }

        /// <summary>
        /// This section contains the OnSubPropertyDataChanged function that reacts
        /// to changes of the integer and real parameter counts.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only a change to the Value sub-property of either count reruns the grid update;
            // changes to other sub-properties pass straight to the base handler.
            if (pd.Name == "MMSpinBox1_TRNINT" && subPropertyName == nameof(CxvVariableData.Value))
            {
                ChangeGridVisiblity();
            }
            if (pd.Name == "MMSpinBox2_TRNREAL" && subPropertyName == nameof(CxvVariableData.Value))
            {
                ChangeGridVisiblity();
            }
            // The base handler still runs for every change, including the two counts.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        /// <summary>
        /// Example: with TRNINT 5 and TRNREAL 3 the integer grid is shown. Rows 0–2 get their real
        /// cell unlocked with IsCalculated cleared, and rows 3–4 get it made read-only with
        /// IsCalculated false. With equal counts the real grid is shown and only the unlock loop
        /// does any work.
        /// </summary>
        private void ChangeGridVisiblity()
        {
               
                // Both direct casts expect the spinner properties to hold CxvVariableData.
                int? intCount = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_TRNINT).Value);
                int? realCount = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_TRNREAL).Value);
                // Both grids are fetched up front, but only the grid that matches the chosen
                // branch is walked.
                CxvVectorPropertyData intGrid = grdParamArray_Int_GridData as CxvVectorPropertyData;
                CxvVectorPropertyData realGrid = grdParamArray_Real_GridData as CxvVectorPropertyData; ;
                // If either count has no value, nothing below runs, and the visibility parameters
                // and row locks keep their previous state.
                if (intCount.HasValue && realCount.HasValue && intCount.HasValue && realCount.HasValue)
                {
                    // A strictly greater integer count picks the integer grid; a tie falls to the
                    // else branch.
                    if (intCount.Value > realCount.Value)
                    {
                        // Integer list is larger: show its grid and lock the surplus real values
                        this.ResolveUpdateParameter("ParamArrayIntVisible_TraySP", "1");
                        // Both parameters are written on every pass, one to "1" and the other to
                        // "0", so the two visibility flags never stay set together from this
                        // method.
                        this.ResolveUpdateParameter("ParamArrayRealVisible_TraySP", "0");
                        // Rows below the real count have a real counterpart. UnsetReadOnly and a
                        // null IsCalculated undo any lock that an earlier pass applied under
                        // different counts.
                        for (int rowCount = 0; rowCount < realCount.Value; rowCount++)
                        {
                            // The check against intGrid.Count stops the loop from indexing past
                            // the grid's actual children when the counts exceed them. Rows that
                            // are not the template type are skipped.
                            if (rowCount < intGrid.Count && intGrid[rowCount] is grdParamArray_GridData_ItemTemplate row)
                            {
                                (row.txtReal_TRVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (row.txtReal_TRVAL_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                        // Rows from realCount up to intCount lie beyond the real count, so their
                        // real cell is made read-only and marked not calculated.
                        for (int rowCount = realCount.Value; rowCount < intCount.Value; rowCount++)
                        {
                            if (rowCount < intGrid.Count && intGrid[rowCount] is grdParamArray_GridData_ItemTemplate row2)
                            {
                                (row2.txtReal_TRVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (row2.txtReal_TRVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                    else
                    {
                        // Real list is at least as large: show its grid and lock the surplus integer values
                        this.ResolveUpdateParameter("ParamArrayIntVisible_TraySP", "0");
                        // Mirror of the integer branch: the real grid is shown and the integer
                        // grid is hidden.
                        this.ResolveUpdateParameter("ParamArrayRealVisible_TraySP", "1");
                        // Unlocks the integer cell on real-grid rows below intCount, again bounded
                        // by realGrid.Count.
                        for (int rowCount = 0; rowCount < intCount.Value; rowCount++)
                        {
                            if (rowCount < realGrid.Count && realGrid[rowCount] is grdParamArray_GridData_ItemTemplate row)
                            {
                                (row.snpInteger_TIVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (row.snpInteger_TIVAL_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                        // Locks the integer cell on rows from intCount up to realCount. When the
                        // counts are equal this range is empty.
                        for (int rowCount = intCount.Value; rowCount < realCount.Value; rowCount++)
                        {
                            if (rowCount < realGrid.Count && realGrid[rowCount] is grdParamArray_GridData_ItemTemplate row2)
                            {
                                (row2.snpInteger_TIVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (row2.snpInteger_TIVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
            }

        }
    }
}
