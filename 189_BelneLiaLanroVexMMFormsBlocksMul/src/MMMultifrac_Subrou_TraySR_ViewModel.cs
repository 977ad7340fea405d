/*
 * Binds a tray subroutine tab to its input data: two counts (TRNREAL and TRNINT), a subroutine
 * name, and two grids over the TIVAL_LIST and TRVAL_LIST value lists that share one row template.
 * The static constructors register every property with a data path or a logical test, and each
 * getter reads its value back through GetValue. When the Value of either count changes,
 * OnSubPropertyDataChanged calls ChangeGridVisiblity. That method sets the two parameters tested
 * by the visibility properties so that the grid for the larger count is shown. In the shown grid,
 * it then unlocks or locks the cells of the other list row by row, according to the smaller count.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Provides support for MMMultifrac.MMMultifrac_Subrou_TraySR in MMFormManager.
    /// </summary>
    public class MMMultifrac_Subrou_TraySR_ViewModel : MMTabPageViewModel
    {
        #region PropertyDeclarations

        /// <summary>
        /// Identifies the spnReal_TRNREAL dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnReal_TRNREAL_Property;

        /// <summary>
        /// Identifies the spnInteger_TRNINT dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnInteger_TRNINT_Property;

        /// <summary>
        /// Identifies the lbtuSubModel_TRAYSR dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_TRAYSR_Property;

        /// <summary>
        /// Identifies the grdParamArray_Int_GridData dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;

        /// <summary>
        /// Identifies the grdParamArray_Real_GridData dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;

        /// <summary>
        /// Identifies the grdParamArray_Int_Visible dependency property.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;

        /// <summary>
        /// Identifies the grdParamArray_Real_Visible dependency property.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;

        #endregion

        /// <summary>
        /// Registers the view model properties.
        /// </summary>
        static MMMultifrac_Subrou_TraySR_ViewModel()
        {
            // The registered names "spnReal_TRNREAL" and "spnInteger_TRNINT" are the strings
            // OnSubPropertyDataChanged compares against, so changing either name here stops the
            // grid visibility updates.
            spnReal_TRNREAL_Property = CxvPropertyDeclaration.Register("spnReal_TRNREAL", typeof(MMMultifrac_Subrou_TraySR_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TRNREAL" });

            spnInteger_TRNINT_Property = CxvPropertyDeclaration.Register("spnInteger_TRNINT", typeof(MMMultifrac_Subrou_TraySR_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TRNINT" });

            // DisplayedCase Upper shows the subroutine name in upper case.
            lbtuSubModel_TRAYSR_Property = CxvPropertyDeclaration.Register("lbtuSubModel_TRAYSR", typeof(MMMultifrac_Subrou_TraySR_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.TRAYSR", DisplayedCase = CxsDisplayedCase.Upper });

            // The integer grid's rows are counted from the children of TIVAL_LIST. The index is
            // exposed under the name "Row", which is the parameter the row template's row-number
            // cell reads.
            grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMMultifrac_Subrou_TraySR_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@main.Input.TIVAL_LIST",
                        UseChildId = true,
                        ProxyRow = false,
                        Name = "Row"
                    }
                });

            // The same row template as the integer grid, but the rows are counted from TRVAL_LIST.
            // Each row of either grid therefore carries both a real cell and an integer cell, and
            // ChangeGridVisiblity relies on this.
            grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMMultifrac_Subrou_TraySR_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@main.Input.TRVAL_LIST",
                        UseChildId = true,
                        ProxyRow = false,
                        Name = "Row"
                    }
                });

            // The integer grid's visibility is true only while parameter ParamArrayIntVisible
            // equals "1", and ChangeGridVisiblity writes that parameter.
            CxvLogicalProperty intVisible = new CxvLogicalProperty { Value = true };
            intVisible.Tests.Add(new CxvLogicalTest { Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Equal, Value = "1" });
            grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMMultifrac_Subrou_TraySR_ViewModel), intVisible);

            // The mirror of the integer test: the real grid is visible while ParamArrayRealVisible
            // equals "1".
            CxvLogicalProperty realVisible = new CxvLogicalProperty { Value = true };
            realVisible.Tests.Add(new CxvLogicalTest { Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Equal, Value = "1" });
            grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMMultifrac_Subrou_TraySR_ViewModel), realVisible);
        }

        #region Properties

        /// <summary>
        /// Gets the NUMBER OF REAL VARIABLES, value.
        /// </summary>
        public object spnReal_TRNREAL
        {
            // Returns the framework's data object rather than a plain number; ChangeGridVisiblity
            // casts it to CxvVariableData and converts its Value.
            get { return GetValue(spnReal_TRNREAL_Property); }
        }

        /// <summary>
        /// Gets the NUMBER OF INTEGER VARIABLES (OPERATION SPEC. NOS., value.
        /// </summary>
        public object spnInteger_TRNINT
        {
            get { return GetValue(spnInteger_TRNINT_Property); }
        }

        /// <summary>
        /// Gets the SUBROUTINE NAME value.
        /// </summary>
        public object lbtuSubModel_TRAYSR
        {
            get { return GetValue(lbtuSubModel_TRAYSR_Property); }
        }

        /// <summary>
        /// Gets the grdParamArray_Int_GridData array.
        /// </summary>
        public object grdParamArray_Int_GridData
        {
            // Holds per-row data that ChangeGridVisiblity casts to CxvVectorPropertyData and
            // indexes by row position.
            get { return GetValue(grdParamArray_Int_GridData_Property); }
        }

        /// <summary>
        /// Gets the grdParamArray_Real_GridData array.
        /// </summary>
        public object grdParamArray_Real_GridData
        {
            get { return GetValue(grdParamArray_Real_GridData_Property); }
        }
        /// <summary>
        /// Exposes the logical visibility state registered with the ParamArrayIntVisible test, for
        /// the integer grid to bind to.
        /// </summary>
        public object grdParamArray_Int_Visible
        {
            get { return GetValue(grdParamArray_Int_Visible_Property); }
        }
        public object grdParamArray_Real_Visible
        {
            get { return GetValue(grdParamArray_Real_Visible_Property); }
        }
        #endregion

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only a change to the Value sub-property of one of the two counts re-evaluates the
            // grids. Every call, including that one, still passes on to the base afterwards.
            if (pd.Name == "spnInteger_TRNINT" || pd.Name == "spnReal_TRNREAL")
            {
                if (subPropertyName == "Value")
                    ChangeGridVisiblity();
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        private void ChangeGridVisiblity()
        {
            // ValueToInt32 yields null when a count cannot be converted. Both casts assume the
            // counts were registered as variable properties, which the static constructor does.
            int? iCount = CxsConverter.ValueToInt32(((CxvVariableData)spnInteger_TRNINT).Value);
            int? rCount = CxsConverter.ValueToInt32(((CxvVariableData)spnReal_TRNREAL).Value);
            // Each view is used only in the branch whose grid is made visible.
            var intView = grdParamArray_Int_GridData as CxvVectorPropertyData;
            var realView = grdParamArray_Real_GridData as CxvVectorPropertyData;

            // Both counts must convert to integers; otherwise the parameters and the cell states
            // are left as they were.
            if (iCount != null && rCount != null && iCount != null && rCount != null)
            {
                // A tie goes to the integer grid. For example, with iCount 5 and rCount 3, the
                // integer grid is shown, the real cells in rows 0 to 2 become editable, and the
                // real cells in rows 3 and 4 are locked.
                if (iCount >= rCount)
                {
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");
                    // Rows below the real count hold a real value as well, so their real cell is
                    // unlocked and IsCalculated is cleared to null. The intView.Count check stops
                    // the loop when TIVAL_LIST has fewer children than the count.
                    for (int i = 0; i < rCount; i++)
                    {
                        if (i < intView.Count)
                        {
                            // A row that is not a grdParamArray_GridData_ItemTemplate is skipped.
                            grdParamArray_GridData_ItemTemplate item = intView[i] as grdParamArray_GridData_ItemTemplate;
                            if(item != null)
                            {
                                (item.txtReal_TRVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (item.txtReal_TRVAL_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // Rows from the real count up to the integer count have no real value, so
                    // their real cell is made read-only and marked not calculated.
                    for (int i = (int)rCount; i < iCount; i++)
                    {
                        if (i < intView.Count)
                        {
                            grdParamArray_GridData_ItemTemplate item = intView[i] as grdParamArray_GridData_ItemTemplate;
                            if (item != null)
                            {
                                (item.txtReal_TRVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (item.txtReal_TRVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // The real count is larger here. For example, with iCount 2 and rCount 4, the
                    // real grid is shown, the integer cells in rows 0 and 1 are unlocked, and
                    // those in rows 2 and 3 are locked.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    for (int i = 0; i < iCount; i++)
                    {
                        // Bounded by the number of rows the real grid has from TRVAL_LIST
                        // children.
                        if (i < realView.Count)
                        {
                            grdParamArray_GridData_ItemTemplate item = realView[i] as grdParamArray_GridData_ItemTemplate;
                            if (item != null)
                            {
                                (item.snpInteger_TIVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (item.snpInteger_TIVAL_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // Rows from the integer count up to the real count carry only a real value, so
                    // their integer cell is locked.
                    for (int i = (int)iCount; i < rCount; i++)
                    {
                        if (i < realView.Count)
                        {
                            grdParamArray_GridData_ItemTemplate item = realView[i] as grdParamArray_GridData_ItemTemplate;
                            if (item != null)
                            {
                                (item.snpInteger_TIVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (item.snpInteger_TIVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }

        #region BlockTemplates

        /// <summary>
        /// Defines the grdParamArray_GridData_ItemTemplate Block Template.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            #region PropertyDeclarations

            /// <summary>
            /// Identifies the txtRowNo_RowNo dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;

            /// <summary>
            /// Identifies the txtReal_TRVAL_LIST dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReal_TRVAL_LIST_Property;

            /// <summary>
            /// Identifies the snpInteger_TIVAL_LIST dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_TIVAL_LIST_Property;
            #endregion

            /// <summary>
            /// Registers the row properties.
            /// </summary>
            static grdParamArray_GridData_ItemTemplate()
            {
                // The row-number cell is read-only and shows the "Row" index parameter after
                // conversion by CxvIndexToRowConverter.
                txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate),
                    new CxvParameterProperty
                    {
                        Parameter = "Row",
                        IsReadOnly = true,
                        Converter = typeof(CxvIndexToRowConverter)
                    });

                // The registration name "txtReal_rvaluelist" differs from the property name, so
                // any lookup by name must use the registered string. The data path picks this
                // row's element of TRVAL_LIST.
                txtReal_TRVAL_LIST_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Input.TRVAL_LIST.@row" });

                // The integer cell reads this row's element of TIVAL_LIST, in whichever grid the
                // row appears, and is registered as "snpInteger_valuelist".
                snpInteger_TIVAL_LIST_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Input.TIVAL_LIST.@row" });
            }

            public grdParamArray_GridData_ItemTemplate() :
                base()
            {
                NotifyUpdates = false;
            }

            #region Properties

            /// <summary>
            /// Gets the txtRowNo_RowNo value.
            /// </summary>
            public object txtRowNo_RowNo
            {
                get { return GetValue(txtRowNo_RowNo_Property); }
            }

            /// <summary>
            /// Gets the txtReal_TRVAL_LIST value.
            /// </summary>
            public object txtReal_TRVAL_LIST
            {
                // ChangeGridVisiblity casts this value to CxvVariableData to switch its read-only
                // and calculated flags in integer-grid rows.
                get { return GetValue(txtReal_TRVAL_LIST_Property); }
            }

            /// <summary>
            /// Gets the snpInteger_TIVAL_LIST value.
            /// </summary>
            public object snpInteger_TIVAL_LIST
            {
                // In real-grid rows, ChangeGridVisiblity switches the read-only and calculated
                // flags on this value in the same way.
                get { return GetValue(snpInteger_TIVAL_LIST_Property); }
            }
            #endregion
        }
        #endregion
    }
}
