/*
 * View-model for a holdup tab. Each public property returns, through GetValue, a registered
 * declaration that binds a control to a data path under @main. Two spin boxes hold an integer
 * count and a real count. Two grids share one row template, and each row carries both an integer
 * column over VALUE_LISTH and a real column over RVALUE_LISTH. When either count's Value changes,
 * OnSubPropertyDataChanged calls ChangeGridVisiblity, which shows the grid for the larger count
 * through two parameters and locks the shorter list's column in the extra rows. Three group boxes
 * are enabled by the same CCHLDUSER1 test.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.Converters;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Declarations are static and registered against this type. The getters return object, so
    /// callers cast the result, as ChangeGridVisiblity does with CxvVariableData.
    /// </summary>
    public class MMRPlug_User_Holdup_ViewModel : MMTabPageViewModel
    {        
        #region State property
        public static readonly CxvPropertyDeclaration fraValues_state_Property =
            CxvPropertyDeclaration.Register("fraValues_state", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvGroupBoxProperty
                    {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CCHLDUSER1"}});

        public object fraValues_state
        {
            get { return GetValue(fraValues_state_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame5_state_Property =
            CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvGroupBoxProperty
                    {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CCHLDUSER1"}});
        public object MMFrame5_state
        {
            get { return GetValue(MMFrame5_state_Property); }
        }

        /// <summary>
        /// Real count. ChangeGridVisiblity reads its Value as Int32 and compares it with
        /// MMSpinBox1_NINT, and a change to its Value triggers that method.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property =
            CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Input.NREALH"});

        public object MMSpinBox2_NREAL
        {
            get { return GetValue(MMSpinBox2_NREAL_Property); }
        }

        /// <summary>
        /// Integer count, read the same way. When it is greater than or equal to the real count,
        /// the integer grid is the one shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property =
            CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Input.NINTH"});

        public object MMSpinBox1_NINT
        {
            get { return GetValue(MMSpinBox1_NINT_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame2_state_Property =
            CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvGroupBoxProperty
                    {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CCHLDUSER1"}});

        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }

        /// <summary>
        /// NIWORKH and NWORKH are only bound here; no code in this class reacts to them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property =
            CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Input.NIWORKH"});

        public object MMSpinBox4_NIWORK
        {
            get { return GetValue(MMSpinBox4_NIWORK_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property =
            CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Input.NWORKH"});

        public object MMSpinBox3_NWORK
        {
            get { return GetValue(MMSpinBox3_NWORK_Property); }
        }

        /// <summary>
        /// Bound with DisplayedCase set to Value, unlike the other variable properties, which leave
        /// it unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property =
            CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Input.LIQ_HOLDUP", DisplayedCase = CxsDisplayedCase.Value});

        public object lbtuSubModel_USRMODEL
        {
            get { return GetValue(lbtuSubModel_USRMODEL_Property); }
        }

        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Row",
                        DataPath = "@main.Input.VALUE_LISTH",
                        ProxyRow = false,
                        UseChildId = true
                    }
                });

        public object grdParamArray_Int_GridData
        {
            get { return GetValue(grdParamArray_Int_GridData_Property); }
        }

        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Row",
                        DataPath = "@main.Input.RVALUE_LISTH",
                        ProxyRow = false,
                        UseChildId = true
                    }
                });

        public object grdParamArray_Real_GridData
        {
            get { return GetValue(grdParamArray_Real_GridData_Property); }
        }

        /// <summary>
        /// The test compares the ParamArrayIntVisible parameter with "1". ChangeGridVisiblity
        /// writes "1" or "0" into it and always writes the opposite string to ParamArrayRealVisible
        /// in the same call.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvLogicalProperty
                {
                    Value = true,
                    Tests =
                        {new CxvLogicalTest {Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.EQ, Value = "1"}}
                });

        public object grdParamArray_Int_Visible
        {
            get { return GetValue(grdParamArray_Int_Visible_Property); }
        }

        /// <summary>
        /// Mirror of the integer test on ParamArrayRealVisible. "1" is written only when the real
        /// count is strictly larger, since equal counts go to the integer grid.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property =
            CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRPlug_User_Holdup_ViewModel),
                new CxvLogicalProperty
                {
                    Value = true,
                    Tests =
                        {new CxvLogicalTest {Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.EQ, Value = "1"}}
                });

        public object grdParamArray_Real_Visible
        {
            get { return GetValue(grdParamArray_Real_Visible_Property); }
        }

        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property =
                CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty {DataPath = "@main.Input.VALUE_LISTH.@row"});

            public object snpInteger_valuelist
            {
                get { return GetValue(snpInteger_valuelist_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_rvaluelist_Property =
                CxvPropertyDeclaration.Register("MMTextBox1_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty {DataPath = "@main.Input.RVALUE_LISTH.@row"});

            public object MMTextBox1_rvaluelist
            {
                get { return GetValue(MMTextBox1_rvaluelist_Property); }
            }

            /// <summary>
            /// Row items are created with NotifyUpdates switched off.
            /// </summary>
            public grdParamArray_GridData_ItemTemplate()
            {
                NotifyUpdates = false;
            }

            /// <summary>
            /// Shows the Row index through CxvIndexToRowConverter and is read-only, so the row
            /// number cannot be edited.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property =
                CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate),
                    new CxvParameterProperty {IsReadOnly = true, Parameter = "Row", Converter = typeof(CxvIndexToRowConverter)});

            public object txtRowNo_RowNo
            {
                get { return GetValue(txtRowNo_RowNo_Property); }
            }
        }

        /// <summary>
        /// Picks the grid for the longer list and, in that grid, leaves the other list's column
        /// open only in rows the other count reaches. Example: NINT 5 and NREAL 3 send "1" to
        /// ParamArrayIntVisible and "0" to ParamArrayRealVisible. The real column becomes editable
        /// in rows 0 to 2, and read-only with IsCalculated false in rows 3 and 4. Equal counts show
        /// the integer grid and lock nothing.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // Both counts are converted to nullable Int32, and the grid data is taken with
            // as-casts before the counts are checked.
            var nIntValue = CxsConverter.ValueToInt32(((CxvVariableData) MMSpinBox1_NINT).Value);
            var nRealValue = CxsConverter.ValueToInt32(((CxvVariableData) MMSpinBox2_NREAL).Value);
            var proxyIntData = grdParamArray_Int_GridData as CxvVectorPropertyData;
            var proxyRealData = grdParamArray_Real_GridData as CxvVectorPropertyData;

            // If either count has no integer value, the method returns before touching the
            // visibility parameters, so both grids keep their previous state.
            if (nIntValue == null || nRealValue == null || nIntValue == null || nRealValue == null) return;

            if (nIntValue.Value >= nRealValue.Value)
            {
                ResolveUpdateParameter(@"ParamArrayIntVisible", "1");
                ResolveUpdateParameter(@"ParamArrayRealVisible", "0");

                // Rows below the real count reopen the real column. UnsetReadOnly and setting
                // IsCalculated to null undo the lock that the next loop may have set on an earlier
                // call.
                for (int i = 0; i < nRealValue.Value;i++)
                {
                    // A count can exceed the rows present in the grid data, so indexes at or past
                    // proxyIntData.Count are skipped instead of read.
                    if (i < proxyIntData.Count)
                    {
                        var gridDataItem = proxyIntData[i] as grdParamArray_GridData_ItemTemplate;
                        if (gridDataItem != null)
                        {
                            (gridDataItem.MMTextBox1_rvaluelist as CxvVariableData).UnsetReadOnly();
                            (gridDataItem.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = null;
                        }
                    }
                }

                // Rows from the real count up to the integer count have no real value, so that
                // column is made read-only and marked not calculated. When the counts are equal,
                // this range is empty.
                for (int i = nRealValue.Value; i < nIntValue.Value; i++)
                {
                    if (i < proxyIntData.Count)
                    {
                        var gridDataItem = proxyIntData[i] as grdParamArray_GridData_ItemTemplate;
                        if (gridDataItem != null)
                        {
                            (gridDataItem.MMTextBox1_rvaluelist as CxvVariableData).IsReadOnly = true;
                            (gridDataItem.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = false;
                        }
                    }
                }
            }
            else
            {
                // The real grid is chosen only when its count is strictly larger. The same two
                // loops follow with the roles swapped, locking the integer column instead.
                ResolveUpdateParameter(@"ParamArrayIntVisible", "0");
                ResolveUpdateParameter(@"ParamArrayRealVisible", "1");

                for (int i = 0; i < nIntValue.Value; i++)
                {
                    if (i < proxyRealData.Count)
                    {
                        var gridDataItem = proxyRealData[i] as grdParamArray_GridData_ItemTemplate;
                        if (gridDataItem != null)
                        {
                            (gridDataItem.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                            (gridDataItem.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                        }
                    }
                }

                // Example: NINT 2 and NREAL 4 lock the integer column in rows 2 and 3 of the real
                // grid.
                for (int i = nIntValue.Value; i < nRealValue.Value; i++)
                {
                    if (i < proxyRealData.Count)
                    {
                        var gridDataItem = proxyRealData[i] as grdParamArray_GridData_ItemTemplate;
                        if (gridDataItem != null)
                        {
                            (gridDataItem.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                            (gridDataItem.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls the base first, then reacts only to the Value sub-property of the two count spin
        /// boxes.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Matches the registered declaration names as strings, so renaming either spin-box
            // declaration without updating these strings stops the grid switch.
            if ((pd.Name == "MMSpinBox1_NINT" || pd.Name == "MMSpinBox2_NREAL") && subPropertyName == "Value")
            {
                ChangeGridVisiblity();
            }
        }
    #endregion
    }
}
