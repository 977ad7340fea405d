/*
 * Declares a tab-panel view model whose properties are registered statically and bound to data
 * paths, mostly under "@main.Input", plus a panel class that attaches it. Three group boxes share
 * one enable test on the SUBD entry under "@main.CC Nodes". Two grids use one shared row type that
 * binds both an integer cell and a real cell. One grid draws its rows from DIVALUE_LIST and the
 * other from DRVALUE_LIST. When either count spinner's Value changes, the view model shows only
 * the grid for the larger count, or the integer grid on a tie. It then unlocks or locks the other
 * column in that grid's rows according to the smaller count.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// View model for the PIPE_SUBROU_DIACAL control panel
    /// </summary>
    public class MMPipe_Subrou_DiaCal_ViewModel : MMTabPageViewModel
    {
        #region CxvProperties

        /// <summary>
        /// The box's enabled state follows a logical test on the SUBD entry. fraLngthWrkArr_state
        /// and fraValPar_state register the same test, so all three must be edited together to stay
        /// in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraNumPar_state_Property = CxvPropertyDeclaration.Register(
            "fraNumPar_state",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SUBD",
                },
            });
        public object fraNumPar_state
        {
            get { return GetValue(fraNumPar_state_Property); }
        }

        /// <summary>
        /// Holds the real-parameter count. OnSubPropertyDataChanged finds this property by its
        /// registered name string, so renaming the registration would stop the grid update without
        /// any error.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNumParReal_NREAL_Property = CxvPropertyDeclaration.Register(
            "spnNumParReal_NREAL",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.NREALD" });
        public object spnNumParReal_NREAL
        {
            get { return GetValue(spnNumParReal_NREAL_Property); }
        }

        /// <summary>
        /// Holds the integer-parameter count. Like the real count, it is matched by name in
        /// OnSubPropertyDataChanged and read as a nullable integer in ChangeGridVisiblity.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNumParInteg_NINT_Property = CxvPropertyDeclaration.Register(
            "spnNumParInteg_NINT",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.NINTD" });
        public object spnNumParInteg_NINT
        {
            get { return GetValue(spnNumParInteg_NINT_Property); }
        }

        public static readonly CxvPropertyDeclaration fraLngthWrkArr_state_Property = CxvPropertyDeclaration.Register(
            "fraLngthWrkArr_state",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SUBD",
                },
            });
        public object fraLngthWrkArr_state
        {
            get { return GetValue(fraLngthWrkArr_state_Property); }
        }

        /// <summary>
        /// The two work-array lengths bind to NIWORKD and NRWORKD. They take no part in the grid
        /// logic below.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnWorkArrInteg_NIWORK_Property = CxvPropertyDeclaration.Register(
            "spnWorkArrInteg_NIWORK",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.NIWORKD" });
        public object spnWorkArrInteg_NIWORK
        {
            get { return GetValue(spnWorkArrInteg_NIWORK_Property); }
        }

        public static readonly CxvPropertyDeclaration spnWorkArrReal_NWORK_Property = CxvPropertyDeclaration.Register(
            "spnWorkArrReal_NWORK",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.NRWORKD" });
        public object spnWorkArrReal_NWORK
        {
            get { return GetValue(spnWorkArrReal_NWORK_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register(
            "lbtuSubModel_USRMODEL",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.DIAMETER",DisplayedCase = CxsDisplayedCase.ManipulationTarget });
        public object lbtuSubModel_USRMODEL
        {
            get { return GetValue(lbtuSubModel_USRMODEL_Property); }
        }

        public static readonly CxvPropertyDeclaration fraValPar_state_Property = CxvPropertyDeclaration.Register(
            "fraValPar_state",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SUBD",
                },
            });
        public object fraValPar_state
        {
            get { return GetValue(fraValPar_state_Property); }
        }

        /// <summary>
        /// Row view model for the integer and real parameter grids
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            public grdParamArray_GridData_ItemTemplate()
            {
                NotifyUpdates = false;
            }

            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register(
                "snpInteger_valuelist",
                typeof(grdParamArray_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = @"@main.Input.DIVALUE_LIST.@row", IsCalculated=false });
            public object snpInteger_valuelist
            {
                get { return GetValue(snpInteger_valuelist_Property); }
            }

            /// <summary>
            /// This is the real-valued counterpart of the integer cell, bound per row into
            /// DRVALUE_LIST. In the integer grid, this cell is the one that ChangeGridVisiblity
            /// locks or unlocks.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register(
                "txtReal_rvaluelist",
                typeof(grdParamArray_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = @"@main.Input.DRVALUE_LIST.@row", IsCalculated=false });
            public object txtReal_rvaluelist
            {
                get { return GetValue(txtReal_rvaluelist_Property); }
            }

            /// <summary>
            /// Shows a read-only row number, derived from the "Row" index parameter through the
            /// index-to-row converter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(
                "txtRowNo_RowNo",
                typeof(grdParamArray_GridData_ItemTemplate),
                new CxvParameterProperty() { Parameter = "Row", Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter), IsReadOnly = true });
            public object txtRowNo_RowNo
            {
                get { return GetValue(txtRowNo_RowNo_Property); }
            }

        }
        /// <summary>
        /// The row count comes from the DIVALUE_LIST node named in the index basis, not from the
        /// NINTD spinner. ChangeGridVisiblity therefore checks every index against Count before
        /// touching a row.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(
                "grdParamArray_Int_GridData",
                typeof(MMPipe_Subrou_DiaCal_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        DataPath = "@main.Input.DIVALUE_LIST",
                        Name = @"Row",
                        UseChildId = true,ProxyRow=false
                    }
                });
        public object grdParamArray_Int_GridData
        {
            get { return GetValue(grdParamArray_Int_GridData_Property); }
        }

        /// <summary>
        /// The real grid uses the same row type, so each of its rows also carries an integer cell,
        /// which ChangeGridVisiblity manages when this grid is the one shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Real_GridData",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        DataPath = "@main.Input.DRVALUE_LIST",
                        Name = @"Row",
                        UseChildId = true,
                        ProxyRow=false
                    }
                });
        public object grdParamArray_Real_GridData
        {
            get { return GetValue(grdParamArray_Real_GridData_Property); }
        }

        /// <summary>
        /// The grid is visible when the "ParamArrayIntVisible" parameter equals the string "1".
        /// ChangeGridVisiblity writes that parameter as "1" or "0" through ResolveUpdateParameter.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Int_Visible",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
            new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest(){ Parameter = @"ParamArrayIntVisible", Operator = CxvLogicalOperator.Equals, Value = "1" } } });
        public object grdParamArray_Int_Visible
        {
            get { return GetValue(grdParamArray_Int_Visible_Property);}
        }

        /// <summary>
        /// ChangeGridVisiblity always writes this parameter together with "ParamArrayIntVisible",
        /// in the opposite state. Until both counts convert, this class writes neither parameter.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Real_Visible",
            typeof(MMPipe_Subrou_DiaCal_ViewModel),
           new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = @"ParamArrayRealVisible", Operator = CxvLogicalOperator.Equals, Value = "1" } } });
        public object grdParamArray_Real_Visible
        {
            get { return GetValue(grdParamArray_Real_Visible_Property); }
        }


        /// <summary>
        /// Reacts only to the Value sub-property of the two count spinners. Every other change
        /// passes straight to the base, and the base still runs after the grid update.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "spnNumParInteg_NINT" || pd.Name == "spnNumParReal_NREAL")
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Example: with NINT = 5 and NREAL = 3, the integer grid is shown and the real grid
        /// hidden. Rows 0 to 2 get an editable real cell with IsCalculated cleared to null. Rows 3
        /// and 4 get a read-only real cell with IsCalculated false. The real grid's rows are left
        /// untouched in this case.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // ValueToInt32 yields a nullable integer. If either spinner's value does not convert,
            // the method changes neither visibility nor any row.
            var noint = CxsConverter.ValueToInt32(((CxvVariableData)this.spnNumParInteg_NINT).Value);
            var noreal = CxsConverter.ValueToInt32(((CxvVariableData)this.spnNumParReal_NREAL).Value);
            var grd_int = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
            var grd_real = this.grdParamArray_Real_GridData as CxvVectorPropertyData;


            if (noint.HasValue && noreal.HasValue && noint.HasValue && noreal.HasValue)
            {
                // Equal counts take this branch. With NINT = NREAL = 4, the integer grid is shown,
                // rows 0 to 3 are unlocked, and the locking loop runs zero times.
                if (noint.Value >= noreal.Value)
                {
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");

                    // Indexes past the grid's real row count are skipped. For example, NREAL = 3
                    // with only 2 rows in the integer grid touches rows 0 and 1 only.
                    for (int i = 0; i < noreal.Value; i++)
                    {
                        if (i < grd_int.Count)
                        {

                            var itemdata = grd_int[i] as grdParamArray_GridData_ItemTemplate;
                            if (itemdata != null)
                            {
                                (itemdata.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (itemdata.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                            }
                        }

                    }

                    // Rows beyond the real count hold no real value. Their real cell is made
                    // read-only and marked not calculated, so only the first NREAL rows accept
                    // real input.
                    for (int i = noreal.Value; i < noint.Value; i++)
                    {
                        if (i < grd_int.Count)
                        {
                            var itemdata = grd_int[i] as grdParamArray_GridData_ItemTemplate;
                            if (itemdata != null)
                            {
                                (itemdata.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (itemdata.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // Here the real count is larger, so the roles swap: the real grid is shown,
                    // and its integer cells are managed by the integer count.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");

                    // Rows below the integer count get an editable integer cell with IsCalculated
                    // cleared to null, again skipping indexes at or past the real grid's Count.
                    for (int i = 0; i < noint.Value; i++)
                    {
                        if (i < grd_real.Count)
                        {

                            var itemdata = grd_real[i] as grdParamArray_GridData_ItemTemplate;
                            if (itemdata != null)
                            {
                                (itemdata.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (itemdata.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                            }
                        }

                    }
                    // Example: with NINT = 2 and NREAL = 5, rows 2 to 4 of the real grid get a
                    // read-only integer cell with IsCalculated false.
                    for (int i = noint.Value; i < noreal.Value; i++)
                    {
                        if (i < grd_real.Count)
                        {
                            var itemdata = grd_real[i] as grdParamArray_GridData_ItemTemplate;
                            if (itemdata != null)
                            {
                                (itemdata.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (itemdata.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Control panel for PIPE_SUBROU_DIACAL
    /// </summary>
    [ProgId("MMPipe.MMPipe_Subrou_DiaCal")]
    public partial class MMPipe_Subrou_DiaCal : MMTabPage
    {
        /// <summary>
        /// The view model type is set before InitializeComponent builds the panel's controls.
        /// </summary>
        public MMPipe_Subrou_DiaCal()
        {
            ViewModelType = typeof(MMPipe_Subrou_DiaCal_ViewModel);
            InitializeComponent();
        }
    }
}
