/*
 * Backs a tab page where a holdup subroutine is set up: its name, how many integer and real
 * parameters it takes, the lengths of its integer and real work arrays, and grids holding the
 * parameter values. Each property is registered once as a static declaration bound to a data path,
 * and its getter returns that declaration's data through GetValue. When the Value of either count
 * changes, OnSubPropertyDataChanged calls ChangeGridVisiblity. That method sets two named
 * parameters, and the two grid visibility properties test those parameters. It also locks or
 * unlocks the cells in the visible grid's other column. The page class sets its view model type
 * before loading its markup, and each grid row uses the nested item template, which binds one
 * entry of the integer list and one of the real list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.Converters;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    #region View Model Code
    /// <summary>
    /// View Model for MMPipe_Subrou_Holdup
    /// </summary>
    public partial class MMPipe_Subrou_Holdup_ViewModel : MMTabPageViewModel
    {
        #region Custom Code
        #endregion

        #region Methods and Properties
        /// <summary>
        /// fraNumPar_state property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraNumPar_state_Property = CxvPropertyDeclaration.Register(
            "fraNumPar_state",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.SUBH",
                },
            });

        public object fraNumPar_state
        {
            get { return GetValue(fraNumPar_state_Property); }
        }

        /// <summary>
        /// spnNumParReal_NREAL property
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNumParReal_NREAL_Property = CxvPropertyDeclaration.Register(
            "spnNumParReal_NREAL",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.Input.NREALH"
            });

        /// <summary>
        /// Count of real parameters, bound to NREALH; a change to its Value makes
        /// ChangeGridVisiblity re-choose the grid and re-lock rows.
        /// </summary>
        public object spnNumParReal_NREAL
        {
            get { return GetValue(spnNumParReal_NREAL_Property); }
        }

        /// <summary>
        /// spnNumParInteg_NINT property
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNumParInteg_NINT_Property = CxvPropertyDeclaration.Register(
            "spnNumParInteg_NINT",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.Input.NINTH"
            });

        /// <summary>
        /// Count of integer parameters, bound to NINTH; compared against the real count in
        /// ChangeGridVisiblity.
        /// </summary>
        public object spnNumParInteg_NINT
        {
            get { return GetValue(spnNumParInteg_NINT_Property); }
        }

        /// <summary>
        /// fraLngthWrkArr_state property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraLngthWrkArr_state_Property = CxvPropertyDeclaration.Register(
            "fraLngthWrkArr_state",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.SUBH",
                },
            });

        /// <summary>
        /// Group box state for the work array lengths, using the same enabling test as the other
        /// two group boxes.
        /// </summary>
        public object fraLngthWrkArr_state
        {
            get { return GetValue(fraLngthWrkArr_state_Property); }
        }

        /// <summary>
        /// spnWorkArrInteg_NIWORK property
        /// </summary>
        public static readonly CxvPropertyDeclaration spnWorkArrInteg_NIWORK_Property = CxvPropertyDeclaration.Register(
            "spnWorkArrInteg_NIWORK",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.Input.NIWORKH"
            });

        /// <summary>
        /// Integer work array length bound to NIWORKH; plain binding with no extra logic in this
        /// class.
        /// </summary>
        public object spnWorkArrInteg_NIWORK
        {
            get { return GetValue(spnWorkArrInteg_NIWORK_Property); }
        }

        /// <summary>
        /// spnWorkArrReal_NWORK property
        /// </summary>
        public static readonly CxvPropertyDeclaration spnWorkArrReal_NWORK_Property = CxvPropertyDeclaration.Register(
            "spnWorkArrReal_NWORK",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.Input.NRWORKH"
            });

        /// <summary>
        /// Real work array length bound to NRWORKH; plain binding like the integer one.
        /// </summary>
        public object spnWorkArrReal_NWORK
        {
            get { return GetValue(spnWorkArrReal_NWORK_Property); }
        }

        /// <summary>
        /// lbtuSubModel_USRMODEL property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register(
            "lbtuSubModel_USRMODEL",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.Input.HOLDUP",
                DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Title
            });

        /// <summary>
        /// Subroutine name bound to HOLDUP; DisplayedCase Title sets how its value is displayed.
        /// </summary>
        public object lbtuSubModel_USRMODEL
        {
            get { return GetValue(lbtuSubModel_USRMODEL_Property); }
        }

        /// <summary>
        /// fraValPar_state property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraValPar_state_Property = CxvPropertyDeclaration.Register(
            "fraValPar_state",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.SUBH",
                },
            });

        /// <summary>
        /// Group box state for the parameter value grids, enabled by the same SUBH test as the
        /// others.
        /// </summary>
        public object fraValPar_state
        {
            get { return GetValue(fraValPar_state_Property); }
        }

        /// <summary>
        /// grdParamArray_Int_GridData property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Int_GridData",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = @"Row",
                    DataPath = @"@main.Input.HIVALUE_LIST",
                    UseChildId = true,
                    ProxyRow = false
                }
            });

        /// <summary>
        /// Row count follows the number of children under HIVALUE_LIST, and each row is a
        /// grdParamArray_GridData_ItemTemplate, so every row carries both an integer cell and a
        /// real cell.
        /// </summary>
        public object grdParamArray_Int_GridData
        {
            get { return GetValue(grdParamArray_Int_GridData_Property); }
        }

        /// <summary>
        /// grdParamArray_Real_GridData property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Real_GridData",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = @"Row",
                    DataPath = @"@main.Input.HRVALUE_LIST",
                    UseChildId = true,
                    ProxyRow = false
                }
            });

        /// <summary>
        /// Same layout as the integer grid, but the rows follow HRVALUE_LIST; ChangeGridVisiblity
        /// indexes these rows when the real grid is shown.
        /// </summary>
        public object grdParamArray_Real_GridData
        {
            get { return GetValue(grdParamArray_Real_GridData_Property); }
        }

        /// <summary>
        /// grdParamArray_Int_Visible property
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Int_Visible",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvLogicalProperty()
            {
                Value = true,
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // True only while the parameter ParamArrayIntVisible equals "1";
                        // ChangeGridVisiblity is the code here that writes it.
                        Parameter = @"ParamArrayIntVisible",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1"
                    },
                }
            });

        /// <summary>
        /// Visibility flag for the integer-driven grid, read as the result of the logical test
        /// above.
        /// </summary>
        public object grdParamArray_Int_Visible
        {
            get { return GetValue(grdParamArray_Int_Visible_Property); }
        }

        /// <summary>
        /// grdParamArray_Real_Visible property
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Real_Visible",
            typeof(MMPipe_Subrou_Holdup_ViewModel),
            new CxvLogicalProperty()
            {
                Value = true,
                Tests =
                {
                    new CxvLogicalTest()
                    {
                        // True only while ParamArrayRealVisible equals "1"; it is written as the
                        // opposite of the integer flag, so one grid is shown at a time.
                        Parameter = @"ParamArrayRealVisible",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1"
                    },
                }
            });

        /// <summary>
        /// Visibility flag for the real-driven grid.
        /// </summary>
        public object grdParamArray_Real_Visible
        {
            get { return GetValue(grdParamArray_Real_Visible_Property); }
        }

        /// <summary>
        /// Reacts only to Value changes on the two count properties; every notification, including
        /// these, still reaches the base implementation afterwards.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if ((pd.Name == "spnNumParInteg_NINT") || (pd.Name == "spnNumParReal_NREAL"))
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Picks the grid whose list is longer or equal and makes the first rows of its other
        /// column editable. The extra rows of that column, up to the larger count, are made
        /// read-only.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            CxvVariableData variableNIntH = spnNumParInteg_NINT as CxvVariableData;
            CxvVariableData variableNRealH = spnNumParReal_NREAL as CxvVariableData;

            // Each count is converted to a nullable int; if either comes back null, the check
            // below skips all updates and the grids keep their earlier state.
            int? numPar_Int = CxsConverter.ValueToInt32(variableNIntH.Value);
            int? numPar_Real = CxsConverter.ValueToInt32(variableNRealH.Value);

            CxvVectorPropertyData GridInt = grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData GridReal = grdParamArray_Real_GridData as CxvVectorPropertyData;

            if (numPar_Int != null && numPar_Real != null && numPar_Int != null && numPar_Real != null)
            {
                // A tie shows the integer grid. Example: NINTH 5 and NREALH 3 show it, leave real
                // cells of rows 0 to 2 editable, and lock rows 3 and 4.
                if (numPar_Int >= numPar_Real) // Show Int Grid
                {
                    ResolveUpdateParameter(@"ParamArrayIntVisible", "1");
                    ResolveUpdateParameter(@"ParamArrayRealVisible", "0");

                    // Each row loop also checks GridInt.Count, so a count larger than the number
                    // of rows present skips the missing rows.
                    for (int i = 0; i < numPar_Real; i++)
                    {
                        if (i < GridInt.Count)
                        {
                            if (GridInt[i] is grdParamArray_GridData_ItemTemplate gridRow)
                            {
                                CxvVariableData varReal_Row = (gridRow.txtReal_rvaluelist as CxvVariableData);
                                // Clears the read-only state and sets IsCalculated to null instead
                                // of false, undoing the lock the second loop may have set on an
                                // earlier pass.
                                varReal_Row.UnsetReadOnly();
                                varReal_Row.IsCalculated = null;
                            }
                        }
                    }
                    // Rows from the real count up to the integer count have no real parameter, so
                    // their real cell is locked and marked IsCalculated false.
                    for (int i = numPar_Real.Value; i < numPar_Int.Value; i++)
                    {
                        if (i < GridInt.Count)
                        {
                            if (GridInt[i] is grdParamArray_GridData_ItemTemplate gridRow)
                            {
                                CxvVariableData varReal_Row = (gridRow.txtReal_rvaluelist as CxvVariableData);
                                varReal_Row.IsReadOnly = true;
                                varReal_Row.IsCalculated = false;
                            }
                        }
                    }
                }
                else // Show Real Grid
                {
                    // Mirror case. Example: NINTH 2 and NREALH 4 show the real grid, unlock
                    // integer cells of rows 0 and 1, and lock rows 2 and 3.
                    ResolveUpdateParameter(@"ParamArrayIntVisible", "0");
                    ResolveUpdateParameter(@"ParamArrayRealVisible", "1");

                    // Bounded by GridReal.Count as well, so rows not yet present are skipped.
                    for (int i = 0; i < numPar_Int; i++)
                    {
                        if (i < GridReal.Count)
                        {
                            if (GridReal[i] is grdParamArray_GridData_ItemTemplate gridRow)
                            {
                                CxvVariableData varInt_Row = (gridRow.snpInteger_valuelist as CxvVariableData);
                                varInt_Row.UnsetReadOnly();
                                varInt_Row.IsCalculated = null;

                            }
                        }
                    }
                    // Integer cells past the integer count, up to the real count, are locked, as
                    // in the integer branch.
                    for (int i = numPar_Int.Value; i < numPar_Real.Value; i++)
                    {
                        if (i < GridReal.Count)
                        {
                            if (GridReal[i] is grdParamArray_GridData_ItemTemplate gridRow)
                            {
                                CxvVariableData varInt_Row = (gridRow.snpInteger_valuelist as CxvVariableData);
                                varInt_Row.IsReadOnly = true;
                                varInt_Row.IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Description for MMPipe_Subrou_Holdup.
    /// </summary>
    [ProgId("MMPipe.MMPipe_Subrou_Holdup")]
    public partial class MMPipe_Subrou_Holdup : MMTabPage
    {
        #region Methods and Properties
        /// <summary>
        /// Initializes a new instance of the MMPipe_Subrou_Holdup class.
        /// </summary>
        public MMPipe_Subrou_Holdup()
        {
            // ViewModelType is assigned before InitializeComponent loads the markup, so the type
            // is already set while the components are connected.
            ViewModelType = typeof(MMPipe_Subrou_Holdup_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
    #endregion

    #region Grid templates
    /// <summary>
    /// Template for grdParamArray_GridData grid.
    /// </summary>
    public partial class MMPipe_Subrou_Holdup_ViewModel
    {
        /// <summary>
        /// View model for grid template.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// snpInteger_valuelist property
            /// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register(
                "snpInteger_valuelist",
                typeof(grdParamArray_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.Input.HIVALUE_LIST.@row",
                    IsCalculated = false
                });

            public object snpInteger_valuelist
            {
                get { return GetValue(snpInteger_valuelist_Property); }
            }

            /// <summary>
            /// txtReal_rvaluelist property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register(
                "txtReal_rvaluelist",
                typeof(grdParamArray_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.Input.HRVALUE_LIST.@row",
                    IsCalculated = false
                });

            /// <summary>
            /// Real cell bound to this row's entry in HRVALUE_LIST; ChangeGridVisiblity locks or
            /// unlocks it when the integer grid is shown.
            /// </summary>
            public object txtReal_rvaluelist
            {
                get { return GetValue(txtReal_rvaluelist_Property); }
            }

            /// <summary>
            /// txtRowNo_RowNo property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(
                "txtRowNo_RowNo",
                typeof(grdParamArray_GridData_ItemTemplate),
                new CxvParameterProperty()
                {
                    Parameter = @"Row",
                    Converter = typeof(CxvIndexToRowConverter),
                    IsReadOnly = true
                });

            /// <summary>
            /// Row label read from the "Row" parameter named by the grids' index basis, passed
            /// through CxvIndexToRowConverter, and always read-only.
            /// </summary>
            public object txtRowNo_RowNo
            {
                get { return GetValue(txtRowNo_RowNo_Property); }
            }

            public grdParamArray_GridData_ItemTemplate()
            {
                // Each row instance turns NotifyUpdates off as soon as it is created.
                NotifyUpdates = false;
            }
        }
    }
    #endregion
}
