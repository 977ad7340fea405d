/*
 * Binds a tab page's controls to input data: a model choice, work-array lengths, integer and real
 * parameter counts, and two grids of parameter values. Each binding is a CxvPropertyDeclaration
 * registered once in the static constructor, and each instance property returns GetValue for its
 * declaration. When the Value of either count spinner changes, OnSubPropertyDataChanged calls
 * ChangeGridVisiblity. That method compares the two counts, writes the ParamArrayIntVisible and
 * ParamArrayRealVisible parameters tested by the two Visible logical properties, and sets which
 * cells of the shown grid are editable. Both grids share one row template.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Converters;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Linq;

    public class MMPipe_Subrou_Presdr_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The readonly declarations are assigned only in the static constructor below, so they are
        /// set before any instance reads them through GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property;
        public static readonly CxvPropertyDeclaration fraLnghtWrkArr_state_Property;
        public static readonly CxvPropertyDeclaration spnWorkArrReal_NWORK_Property;
        public static readonly CxvPropertyDeclaration spnWorkArrInteg_NIWORK_Property;
        public static readonly CxvPropertyDeclaration fraNumPar_state_Property;
        public static readonly CxvPropertyDeclaration spnNumParInteg_NINT_Property;
        public static readonly CxvPropertyDeclaration spnNumParReal_NREAL_Property;
        public static readonly CxvPropertyDeclaration fraValPar_state_Property;
        /// <summary>
        /// Vector declarations whose row count follows the child count of PIVALUE_LIST and
        /// PRVALUE_LIST respectively, with every row built from
        /// grdParamArray_GridData_ItemTemplate.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
        /// <summary>
        /// Logical declarations that turn true when the matching parameter equals "1";
        /// ChangeGridVisiblity sets those parameters so that only one grid shows.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;

        /// <summary>
        /// Each getter below returns the current data object for its declaration;
        /// ChangeGridVisiblity casts these objects to CxvVariableData or CxvVectorPropertyData to
        /// read values and rows.
        /// </summary>
        public object lbtuSubModel_USRMODEL
        {
            get
            {
                return GetValue(lbtuSubModel_USRMODEL_Property);
            }
        }
        public object fraLnghtWrkArr_state
        {
            get
            {
                return GetValue(fraLnghtWrkArr_state_Property);
            }
        }
        public object spnWorkArrReal_NWORK
        {
            get
            {
                return GetValue(spnWorkArrReal_NWORK_Property);
            }
        }
        public object spnWorkArrInteg_NIWORK
        {
            get
            {
                return GetValue(spnWorkArrInteg_NIWORK_Property);
            }
        }
        public object fraNumPar_state
        {
            get
            {
                return GetValue(fraNumPar_state_Property);
            }
        }
        public object spnNumParInteg_NINT
        {
            get
            {
                return GetValue(spnNumParInteg_NINT_Property);
            }
        }
        public object spnNumParReal_NREAL
        {
            get
            {
                return GetValue(spnNumParReal_NREAL_Property);
            }
        }
        public object fraValPar_state
        {
            get
            {
                return GetValue(fraValPar_state_Property);
            }
        }
        public object grdParamArray_Int_GridData
        {
            get
            {
                return GetValue(grdParamArray_Int_GridData_Property);
            }
        }
        public object grdParamArray_Real_GridData
        {
            get
            {
                return GetValue(grdParamArray_Real_GridData_Property);
            }
        }
        public object grdParamArray_Int_Visible
        {
            get
            {
                return GetValue(grdParamArray_Int_Visible_Property);
            }
        }
        public object grdParamArray_Real_Visible
        {
            get
            {
                return GetValue(grdParamArray_Real_Visible_Property);
            }
        }

        /// <summary>
        /// Only the "Value" sub-property of the two count spinners triggers a visibility update;
        /// changes to any other property or sub-property go straight to the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            switch (pd.Name)
            {
                case "spnNumParInteg_NINT":
                case "spnNumParReal_NREAL":
                    if (subPropertyName == "Value")
                    {
                        ChangeGridVisiblity();
                    }
                    break;
            }
            // The base handler runs for every change, after any grid update, so the usual change
            // handling is kept.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Picks the grid for the larger count and marks the rows of its other-type cell as
        /// editable or read-only. For example, NINT 5 and NREAL 3 shows the integer grid, unlocks
        /// the real cell in rows 0 to 2 and locks it in rows 3 and 4.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // Both counts are converted to nullable ints so that an empty or unconvertible spinner
            // value can be detected below.
            int? intervalValue = CxsConverter.ValueToInt32(((CxvVariableData)spnNumParInteg_NINT).Value);
            int? realValue = CxsConverter.ValueToInt32(((CxvVariableData)spnNumParReal_NREAL).Value);

            var intList = grdParamArray_Int_GridData as CxvVectorPropertyData;
            var realList = grdParamArray_Real_GridData as CxvVectorPropertyData;

            // If either count has no value, neither the parameters nor any cell state change, and
            // the grids keep their previous visibility.
            if (intervalValue.HasValue && realValue.HasValue)
            {
                // A tie goes to the integer grid, so equal counts show the integer grid with every
                // real cell in range left editable.
                if (intervalValue.Value >= realValue.Value)
                {
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");

                    // Rows below the real count carry a real value, so their real cell is made
                    // editable and its IsCalculated flag is cleared to null.
                    for (int i = 0; i < realValue.Value; i++)
                    {
                        // Each row index is checked against the grid's actual row count, so a
                        // count larger than the list skips the missing rows without failing.
                        if (i < intList.Count)
                        {
                            if (intList[i] is grdParamArray_GridData_ItemTemplate intemplate)
                            {
                                (intemplate.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (intemplate.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // Rows from the real count up to the integer count have no real value, so
                    // their real cell is set read-only and IsCalculated is set to false.
                    for (int i = realValue.Value; i < intervalValue.Value; i++)
                    {
                        if (i < intList.Count)
                        {
                            if (intList[i] is grdParamArray_GridData_ItemTemplate intemplate)
                            {
                                (intemplate.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (intemplate.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // Mirror of the branch above: with more real parameters the real grid shows,
                    // and the integer cell is handled by the integer count.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");

                    // Rows below the integer count get an editable integer cell with IsCalculated
                    // cleared to null.
                    for (int i = 0; i < intervalValue.Value; i++)
                    {
                        if (i < realList.Count)
                        {
                            if (realList[i] is grdParamArray_GridData_ItemTemplate realtemplate)
                            {
                                (realtemplate.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (realtemplate.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // Rows from the integer count up to the real count get a read-only integer
                    // cell with IsCalculated set to false.
                    for (int i = intervalValue.Value; i < realValue.Value; i++)
                    {
                        if (i < realList.Count)
                        {
                            if (realList[i] is grdParamArray_GridData_ItemTemplate realtemplate)
                            {
                                (realtemplate.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (realtemplate.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }

        #region vectorTemplateproperty
        /// <summary>
        /// Row item used by both grids: every row holds an integer cell bound to PIVALUE_LIST, a
        /// real cell bound to PRVALUE_LIST, and a row-number cell, whichever list supplies the row
        /// count.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            public grdParamArray_GridData_ItemTemplate()
            {
                NotifyUpdates = false;
            }

            public object snpInteger_valuelist
            {
                get
                {
                    return GetValue(snpInteger_valuelist_Property);
                }
            }
            public object txtReal_rvaluelist
            {
                get
                {
                    return GetValue(txtReal_rvaluelist_Property);
                }
            }
            /// <summary>
            /// Read-only row number built from the "Row" parameter, the same name given to both
            /// grids' index basis.
            /// </summary>
            public object txtRowNo_RowNo
            {
                get
                {
                    return GetValue(txtRowNo_RowNo_Property);
                }
            }
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.PIVALUE_LIST.@row", IsCalculated = false });
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.PRVALUE_LIST.@row", IsCalculated = false });
            /// <summary>
            /// CxvIndexToRowConverter turns the row index parameter into the text shown in the
            /// row-number column.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty() { Parameter = "Row", IsReadOnly = true, Converter = typeof(CxvIndexToRowConverter) });
        }
        #endregion vectorTemplateproperty

        #region Static Constructor
        /// <summary>
        /// Registers every declaration of the page; the two Visible declarations are left
        /// non-readonly but are also assigned only here.
        /// </summary>
        static MMPipe_Subrou_Presdr_ViewModel()
        {
            lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.PRES_DROP", DisplayedCase = CxsDisplayedCase.Under });
            // The three group boxes share one enabling test on the SUBP node, so they are enabled
            // or disabled together.
            fraLnghtWrkArr_state_Property = CxvPropertyDeclaration.Register("fraLnghtWrkArr_state", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SUBP" } });
            spnWorkArrReal_NWORK_Property = CxvPropertyDeclaration.Register("spnWorkArrReal_NWORK", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NRWORKP" });
            spnWorkArrInteg_NIWORK_Property = CxvPropertyDeclaration.Register("spnWorkArrInteg_NIWORK", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NIWORKP" });
            fraNumPar_state_Property = CxvPropertyDeclaration.Register("fraNumPar_state", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SUBP" } });
            spnNumParInteg_NINT_Property = CxvPropertyDeclaration.Register("spnNumParInteg_NINT", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NINTP" });
            spnNumParReal_NREAL_Property = CxvPropertyDeclaration.Register("spnNumParReal_NREAL", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NREALP" });
            fraValPar_state_Property = CxvPropertyDeclaration.Register("fraValPar_state", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SUBP" } });
            // UseChildId is true and ProxyRow is false for both grids, so their rows are built the
            // same way and differ only in the list they count.
            grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@main.Input.PIVALUE_LIST", Name = "Row", UseChildId = true,ProxyRow = false } });
            grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@main.Input.PRVALUE_LIST", Name = "Row", UseChildId = true, ProxyRow = false } });
            // Both logical properties compare a parameter with the string "1", matching the "1"
            // and "0" strings written by ChangeGridVisiblity.
            grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } } });
            grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMPipe_Subrou_Presdr_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } } });
        }
        #endregion Static Constructor
    }
}
