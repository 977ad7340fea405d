/*
 * Builds the view model and view for a tab that edits a subroutine name and two counts, NINT and
 * NREAL, plus two row grids whose rows follow the children of KLL_INT and KLL_REAL. Each public
 * property only returns the value of a registered declaration, so all bindings live in the static
 * declarations. When the Value of either count changes, the view model sets two parameters that
 * the visibility properties test. It shows the grid of the larger count, or the integer grid on a
 * tie, and then marks which value cells in that grid are editable and which are read-only.
 */
using System;
using System.Linq;

using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using ViewData = BelneLia.CydaRa.CxsViewModel.ViewData;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    // A UI data required for the specified MMControl, MMDecanter_PhaseS_Subrou.

    #region ViewModel

    public class MMDecanter_PhaseS_Subrou_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Bound to the subroutine name; of the declarations here, only this one sets
        /// DisplayedCase, and it sets it to Command.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_SNAME_Property = CxvPropertyDeclaration.Register("lbtuSubModel_SNAME", typeof(MMDecanter_PhaseS_Subrou_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SNAME", DisplayedCase = CxsDisplayedCase.Command });
        public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMDecanter_PhaseS_Subrou_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NINT" });
        public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMDecanter_PhaseS_Subrou_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NREAL" });
        /// <summary>
        /// Each row of this grid comes from a child of KLL_INT, with the child id exposed to the
        /// row as the Row parameter; the Real grid below does the same over KLL_REAL, and both
        /// grids use the same row template.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property =CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMDecanter_PhaseS_Subrou_ViewModel), new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.KLL_INT", UseChildId = true, Name = "Row", ProxyRow = false } });
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property =CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMDecanter_PhaseS_Subrou_ViewModel), new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.KLL_REAL", UseChildId = true, Name = "Row", ProxyRow = false } });
        /// <summary>
        /// True only while the ParamArrayIntVisible parameter equals the string "1";
        /// ChangeGridVisiblity is what writes that parameter, and its twin below tests
        /// ParamArrayRealVisible the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMDecanter_PhaseS_Subrou_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Equals, Value = "1" } }, Value = true });
        public static readonly CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMDecanter_PhaseS_Subrou_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Equals, Value = "1" } }, Value = true });

        public object lbtuSubModel_SNAME
        { get { return GetValue(lbtuSubModel_SNAME_Property); } }

        public object MMSpinBox1_NINT
        { get { return GetValue(MMSpinBox1_NINT_Property); } }

        public object MMSpinBox2_NREAL
        { get { return GetValue(MMSpinBox2_NREAL_Property); } }

        public object grdParamArray_Int_GridData
        { get { return GetValue(grdParamArray_Int_GridData_Property); } }

        public object grdParamArray_Real_GridData
        { get { return GetValue(grdParamArray_Real_GridData_Property); } }

        public object grdParamArray_Int_Visible
        { get { return GetValue(grdParamArray_Int_Visible_Property); } }

        public object grdParamArray_Real_Visible
        { get { return GetValue(grdParamArray_Real_Visible_Property); } }

        /// <summary>
        /// Runs for sub-property changes on any declaration, but only a change to the Value of
        /// either spin box recomputes the grids; every change, including those two, is still passed
        /// to the base class afterwards.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Simple test to disable grdParamArray_INT and grdParamArray_REAL
            if ((pd.Name == "MMSpinBox1_NINT") && (subPropertyName == "Value"))
            {
                ChangeGridVisiblity();
            }

            if ((pd.Name == "MMSpinBox2_NREAL") && (subPropertyName == "Value"))
            {
                ChangeGridVisiblity();
            }

            // Called after the grid update, so base processing runs once the visibility parameters
            // have already been written.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        private void ChangeGridVisiblity()
        {
	        // Get Data
            int? iNInt = CxsConverter.ValueToInt32(((ViewData.CxvVariableData) this.MMSpinBox1_NINT).Value);
            // Both counts are read again on each call, so the result does not depend on which spin
            // box changed; if either comes back null, visibility and cell states are left as they
            // were.
            int? iNReal = CxsConverter.ValueToInt32(((ViewData.CxvVariableData) this.MMSpinBox2_NREAL).Value);

            ViewData.CxvVectorPropertyData vecArray_Int = this.grdParamArray_Int_GridData as ViewData.CxvVectorPropertyData;
            ViewData.CxvVectorPropertyData vecArray_Real = this.grdParamArray_Real_GridData as ViewData.CxvVectorPropertyData;

            if(iNInt.HasValue && iNReal.HasValue && iNInt.HasValue && iNReal.HasValue)
            {
                // Example: NINT 5 and NREAL 3 show the integer grid, make the real-value cell
                // editable in rows 0 to 2 and read-only in rows 3 and 4. With NINT equal to NREAL
                // the integer grid is shown and the read-only loop runs zero times.
                if(iNInt >= iNReal)
                {
                    // Change Visiblity
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");

                    // Update Grid Data
                    for(int i = 0; i < iNReal; i++)
                    {
                        // A count can exceed the number of rows the grid holds, so indexes past
                        // its end are skipped rather than read.
                        if(i < vecArray_Int.Count)
                        {
                            var subData = vecArray_Int[i] as grdParamArray_GridData_ItemTemplate;

                            // Rows that are not of the template type are left unchanged.
                            if(subData != null)
                            {
                                (subData.txtReal_rvaluelist as ViewData.CxvVariableData).UnsetReadOnly();
                                (subData.txtReal_rvaluelist as ViewData.CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // Rows from the smaller count up to the larger one are locked, read-only with
                    // IsCalculated false, while rows below the smaller count had their read-only
                    // state cleared by UnsetReadOnly and IsCalculated reset to null.
                    for(int i = iNReal.Value; i < iNInt.Value; i++)
                    {
                        if(i < vecArray_Int.Count)
                        {
                            var subData = vecArray_Int[i] as grdParamArray_GridData_ItemTemplate;

                            if(subData != null)
                            {
                                (subData.txtReal_rvaluelist as ViewData.CxvVariableData).IsReadOnly = true;
                                (subData.txtReal_rvaluelist as ViewData.CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // NREAL is larger here, so the real grid is shown and the same two passes run
                    // over its integer value cell, with NINT as the editable limit. Example: NINT
                    // 2 and NREAL 4 leave rows 0 and 1 editable and lock rows 2 and 3.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");

                    for(int i = 0; i < iNInt.Value; i++)
                    {
                        if(i < vecArray_Real.Count)
                        {
                            var subData = vecArray_Real[i] as grdParamArray_GridData_ItemTemplate;

                            if(subData != null)
                            {
                                (subData.snpInteger_valuelist as ViewData.CxvVariableData).UnsetReadOnly();
                                (subData.snpInteger_valuelist as ViewData.CxvVariableData).IsCalculated = null;
                            }
                        }
                    }


                    for(int i = iNInt.Value; i < iNReal.Value; i++)
                    {
                        if(i < vecArray_Real.Count)
                        {
                            var subData = vecArray_Real[i] as grdParamArray_GridData_ItemTemplate;

                            if(subData != null)
                            {
                                (subData.snpInteger_valuelist as ViewData.CxvVariableData).IsReadOnly = true;
                                (subData.snpInteger_valuelist as ViewData.CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row model shared by both grids. Each row reads KLL_REAL, KLL_INT and the two value lists
        /// at its own row position, and its row number comes from the Row parameter through
        /// CxvIndexToRowConverter as a read-only value.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "Row", Converter = typeof(CxsViewModel.Converters.CxvIndexToRowConverter), IsReadOnly = true });
            public static readonly CxvPropertyDeclaration txtReal_KLL_REAL_Property = CxvPropertyDeclaration.Register("txtReal_KLL_REAL", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.KLL_REAL.@Row", IsCalculated = false });
            public static readonly CxvPropertyDeclaration txtInteger_KLL_INT_Property = CxvPropertyDeclaration.Register("txtInteger_KLL_INT", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.KLL_INT.@Row", IsCalculated = false });
            /// <summary>
            /// These two value-list cells are the ones ChangeGridVisiblity switches between
            /// editable and read-only; the KLL cells above are declared with IsCalculated false
            /// from the start.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PRVALUE_LIST.@row" });
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PIVALUE_LIST.@row" });

            public grdParamArray_GridData_ItemTemplate()
            {
                // Set in the constructor, so it holds for every row model created for either grid.
                NotifyUpdates = false;
            }

            public object txtRowNo_RowNo
            { get { return GetValue(txtRowNo_RowNo_Property); } }

            public object txtReal_KLL_REAL
            { get { return GetValue(txtReal_KLL_REAL_Property); } }

            public object txtInteger_KLL_INT
            { get { return GetValue(txtInteger_KLL_INT_Property); } }

            public object txtReal_rvaluelist
            { get { return GetValue(txtReal_rvaluelist_Property); } }

            public object snpInteger_valuelist
            { get { return GetValue(snpInteger_valuelist_Property); } }
        }
    }

    #endregion

    #region View

    [ProgId("MMDecanter.MMDecanter_PhaseS_Subrou")]
    public partial class MMDecanter_PhaseS_Subrou : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set when
        /// the XAML content is built.
        /// </summary>
        public MMDecanter_PhaseS_Subrou()
        {
            ViewModelType = typeof(MMDecanter_PhaseS_Subrou_ViewModel);
            InitializeComponent();
        }
    }
    #endregion
}
