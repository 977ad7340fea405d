/*
 * Backs a pump tab page that binds its controls to input variables under @main.Input, enables
 * three group boxes only while the @main.CC Nodes.SUBR test holds, and maps a six-option combo box
 * onto USER_CURVES values. Two grids share one row template. Its integer cell reads VALUE_LIST and
 * its real cell reads RVALUE_LIST at the row index, and each grid's row count comes from the
 * children of its list. When the NINT or NREAL value changes, the change handler sets two
 * parameters that pick which grid is shown. It also locks or unlocks cells in that grid's rows.
 */
using System;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
    /// <summary>
    /// Pump Model UserSu-UserCu View Model
    /// </summary>
    public class MMPump_UserSu_UserCu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Property declaration for MMFrame5_state
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame5_state",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SUBR"
                }
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for spnNreal_NREAL
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property = CxvPropertyDeclaration.Register(
            "spnNreal_NREAL",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.NREAL"
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for spnNint_NINT
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNint_NINT_Property = CxvPropertyDeclaration.Register(
            "spnNint_NINT",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.NINT"
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for MMFrame2_state
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame2_state",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SUBR"
                }
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for spnNiWork_NIWORK
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register(
            "spnNiWork_NIWORK",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.NIWORK"
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for spnNWork_NWORK
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property = CxvPropertyDeclaration.Register(
            "spnNWork_NWORK",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.NWORK"
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for lblNiWork_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lblNiWork_var1_Property = CxvPropertyDeclaration.Register(
            "lblNiWork_var1",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.NIWORK"
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for MMComboBox2_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_MultiMap",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                      new CxvMultiMapVariable() { Name = "MMComboBox2_var1", DataPath = "@main.Input.USER_CURVES" }
                    },
                Options =
                {
                         new CxvMultiMapOption(){Display = "Head",Value = "MMComboBox2_MultiMapOption_1",DisplayResourceKey = "MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Head", Values =
                         {
                         
                              new CxvMultiMapValue() {Variable = "MMComboBox2_var1", Value = "HEAD"}
                          } },
                         new CxvMultiMapOption(){Display = "Head-Coeff",Value = "MMComboBox2_MultiMapOption_2",DisplayResourceKey = "MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Head_Coeff", Values =
                         {
                         
                              new CxvMultiMapValue() {Variable = "MMComboBox2_var1", Value = "HEAD-COEF"}
                          } },
                         new CxvMultiMapOption(){Display = "Power",Value = "MMComboBox2_MultiMapOption_3",DisplayResourceKey = "MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Power", Values =
                         {
                         
                              new CxvMultiMapValue() {Variable = "MMComboBox2_var1", Value = "POWER"}
                          } },
                         new CxvMultiMapOption(){Display = "Dis-Pressure",Value = "MMComboBox2_MultiMapOption_4",DisplayResourceKey = "MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", Values =
                         {
                         
                              new CxvMultiMapValue() {Variable = "MMComboBox2_var1", Value = "PRES"}
                          } },
                         new CxvMultiMapOption(){Display = "Pres-Ratio",Value = "MMComboBox2_MultiMapOption_5",DisplayResourceKey = "MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", Values =
                         {
                         
                              new CxvMultiMapValue() {Variable = "MMComboBox2_var1", Value = "PRATIO"}
                          } },
                         new CxvMultiMapOption(){Display = "Pres-Change",Value = "MMComboBox2_MultiMapOption_6",DisplayResourceKey = "MMPump_UserSu_UserCu_ViewModel__CxvMultiMapOption_Display_Pres_Change", Values =
                         {
                         
                              new CxvMultiMapValue() {Variable = "MMComboBox2_var1", Value = "DELP"}
                          } }
                    },
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.USERS"
                },
                DisabledPrompt = Resources.MMPump_UserSu_UserCu_ViewModel_MMComboBox2_MultiMap_DisabledPrompt
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for lbtuSubModel_USRMODEL
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register(
            "lbtuSubModel_USRMODEL",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.CURVES",
                DisplayedCase = CxsDisplayedCase.Uppercase
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for fraValues_state
        /// </summary>
        public static readonly CxvPropertyDeclaration fraValues_state_Property = CxvPropertyDeclaration.Register(
            "fraValues_state",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SUBR"
                },
                DisabledPrompt = Resources.MMPump_UserSu_UserCu_ViewModel_fraValues_state_DisabledPrompt
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for grdParamArray_Int_GridData
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Int_GridData",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Input.VALUE_LIST",
                    UseChildId = true,
                     ProxyRow =  false,
                }
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for grdParamArray_Real_GridData
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Real_GridData",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "row",
                    DataPath = "@main.Input.RVALUE_LIST",
                    UseChildId = true,
                     ProxyRow =  false,
                }
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for grdParamArray_Int_Visible
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Int_Visible",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                {
                     new CxvLogicalTest()
                     {
                     // The test compares the ParamArrayIntVisible parameter against the string
                     // "1", and Value true is what the declaration carries when it passes.
                     // ChangeGridVisiblity writes "1" here when NINT is at least NREAL and "0"
                     // otherwise.
                     Parameter = "ParamArrayIntVisible",
                     Operator = CxvLogicalOperator.Equals,
                     Value = "1"
                     }
                },
                Value = true
            }
        );
        
//----------------------------------------------------------------------

        /// <summary>
        /// Property declaration for grdParamArray_Real_Visible
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register(
            "grdParamArray_Real_Visible",
            typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel),
            new CxvLogicalProperty()
            {
                Tests =
                {
                     new CxvLogicalTest()
                     {
                     // Mirrors the int-grid declaration on the ParamArrayRealVisible parameter.
                     // ChangeGridVisiblity writes "1" here only when NREAL is strictly greater
                     // than NINT, so the two parameters are always set as an opposite pair.
                     Parameter = "ParamArrayRealVisible",
                     Operator = CxvLogicalOperator.Equals,
                     Value = "1"
                     }
                },
                Value = true
            }
        );

        /// <summary>
        /// Gets the MMFrame5_state property.
        /// </summary>
        public object MMFrame5_state
        {
            get
            {
                // Returns the runtime data the base view model holds for this group box
                // declaration, whose enabled state follows the @main.CC Nodes.SUBR logical test.
                return GetValue(MMFrame5_state_Property);
            }
        }
        /// <summary>
        /// Gets the spnNreal_NREAL property.
        /// </summary>
        public object spnNreal_NREAL
        {
            get
            {
                // ChangeGridVisiblity casts this value to CxvVariableData and converts its Value
                // to an int, so the NREAL spinner must resolve to variable data for the grid logic
                // to run.
                return GetValue(spnNreal_NREAL_Property);
            }
        }
        /// <summary>
        /// Gets the spnNint_NINT property.
        /// </summary>
        public object spnNint_NINT
        {
            get
            {
                // A change to the Value of this NINT data, like one to NREAL, reaches
                // OnSubPropertyDataChanged and triggers a new grid visibility and locking pass.
                return GetValue(spnNint_NINT_Property);
            }
        }
        /// <summary>
        /// Gets the MMFrame2_state property.
        /// </summary>
        public object MMFrame2_state
        {
            get
            {
                // Uses the same SUBR condition as MMFrame5_state, so both frames are enabled and
                // disabled together.
                return GetValue(MMFrame2_state_Property);
            }
        }
        /// <summary>
        /// Gets the spnNiWork_NIWORK property.
        /// </summary>
        public object spnNiWork_NIWORK
        {
            get
            {
                // The spinner and lblNiWork_var1 are both bound to @main.Input.NIWORK, so editing
                // here changes what the label shows.
                return GetValue(spnNiWork_NIWORK_Property);
            }
        }
        /// <summary>
        /// Gets the spnNWork_NWORK property.
        /// </summary>
        public object spnNWork_NWORK
        {
            get
            {
                // Bound to @main.Input.NWORK with no enabling condition of its own in its
                // declaration.
                return GetValue(spnNWork_NWORK_Property);
            }
        }
        /// <summary>
        /// Gets the lblNiWork_var1 property.
        /// </summary>
        public object lblNiWork_var1
        {
            get
            {
                // Reads the same NIWORK variable as spnNiWork_NIWORK, giving a second display of
                // one value.
                return GetValue(lblNiWork_var1_Property);
            }
        }
        /// <summary>
        /// Gets the MMComboBox2_MultiMap property.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get
            {
                // Each combo option writes one value into USER_CURVES. For example, picking
                // "Head-Coeff" stores "HEAD-COEF" and picking "Pres-Change" stores "DELP". The box
                // depends on the @main.CC Nodes.USERS test and carries a DisabledPrompt resource.
                return GetValue(MMComboBox2_MultiMap_Property);
            }
        }
        /// <summary>
        /// Gets the lbtuSubModel_USRMODEL property.
        /// </summary>
        public object lbtuSubModel_USRMODEL
        {
            get
            {
                // Shows @main.Input.CURVES with DisplayedCase set to Uppercase.
                return GetValue(lbtuSubModel_USRMODEL_Property);
            }
        }
        /// <summary>
        /// Gets the fraValues_state property.
        /// </summary>
        public object fraValues_state
        {
            get
            {
                // The values frame shares the SUBR condition with the other two frames and, unlike
                // them, also carries a DisabledPrompt resource.
                return GetValue(fraValues_state_Property);
            }
        }
        /// <summary>
        /// Gets the grdParamArray_Int_GridData property.
        /// </summary>
        public object grdParamArray_Int_GridData
        {
            get
            {
                // A vector with one row per child of @main.Input.VALUE_LIST, each row built from
                // grdParamArray_GridData_ItemTemplate. ChangeGridVisiblity reaches its rows by
                // position after an as-cast to CxvVectorPropertyData.
                return GetValue(grdParamArray_Int_GridData_Property);
            }
        }
        /// <summary>
        /// Gets the grdParamArray_Real_GridData property.
        /// </summary>
        public object grdParamArray_Real_GridData
        {
            get
            {
                // Same row template as the int grid, but its rows follow the children of
                // @main.Input.RVALUE_LIST. Row count and bound list therefore differ between the
                // two grids even though their cells are alike.
                return GetValue(grdParamArray_Real_GridData_Property);
            }
        }

        /// <summary>
        /// Gets the grdParamArray_Int_Visible property.
        /// </summary>
        public object grdParamArray_Int_Visible
        {
            get
            {
                // Resolves from the ParamArrayIntVisible test, so its result changes only when
                // ChangeGridVisiblity updates that parameter.
                return GetValue(grdParamArray_Int_Visible_Property);
            }
        }

        /// <summary>
        /// Gets the grdParamArray_Real_Visible property.
        /// </summary>
        public object grdParamArray_Real_Visible
        {
            get
            {
                // Resolves from the ParamArrayRealVisible test. Since the handler always sets the
                // two parameters as a "1"/"0" pair, at most one grid's test passes at a time.
                return GetValue(grdParamArray_Real_Visible_Property);
            }
        }

        /// <summary>
        /// Called to handle data changed notifications from child properties.
        /// </summary>
        /// <param name="pd">The property declaration of the data that has been changed.</param>
        /// <param name="subPropertyName">The name of the child property inside the property that triggered the change.</param>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only the two count spinners drive the grid logic. Notifications from every other
            // declaration go straight to the base handler.
            if (pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL")
            {
                // Other sub-property notifications from these spinners skip the recomputation, so
                // it runs only when the count itself changes.
                if (subPropertyName == "Value")
                {
                    // Runs before the base handler, so the parameters and cell locks are already
                    // updated when base processing happens.
                    ChangeGridVisiblity();
                }
            }

            // Called for every notification, including the NINT and NREAL value changes handled
            // above, so the default handling is never skipped.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// This function is used to hide/unhide the grids depending on the
        /// values of NINT - NREAL
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // ValueToInt32 yields a nullable int. If either count comes back null, nothing below
            // runs, and both visibility parameters and every cell's lock state keep their previous
            // values.
            int? nint = CxsConverter.ValueToInt32(((CxvVariableData)spnNint_NINT).Value);
            int? nreal = CxsConverter.ValueToInt32(((CxvVariableData)spnNreal_NREAL).Value);
        
            // Uses as-casts, so the loops below rely on the vector data being
            // CxvVectorPropertyData to read Count and index rows.
            CxvVectorPropertyData intGridData = this.grdParamArray_Int_GridData as CxvVectorPropertyData;

            // The real grid's rows are counted from RVALUE_LIST, so its Count can differ from the
            // int grid's.
            CxvVectorPropertyData realGridData = this.grdParamArray_Real_GridData as CxvVectorPropertyData;

            // Both counts are needed, because they are compared and each bounds one of the loop
            // ranges below.
            if (nint != null && nreal != null)

                if (nint != null && nreal != null)
                {
                    // A tie selects the int grid. For example, NINT = 5 and NREAL = 3 shows the
                    // int grid: rows 0 to 2 get an editable real cell and rows 3 and 4 get a
                    // read-only one.
                    if (nint.Value >= nreal.Value)
                    {
                        // Shows the int grid by making its visibility test pass.
                        this.ResolveUpdateParameter("ParamArrayIntVisible", "1");
                        // Hides the real grid in the same step, so only one grid is shown.
                        this.ResolveUpdateParameter("ParamArrayRealVisible", "0");
                        //Unlock the index gridControl
                        for (int i = 0; i < nreal.Value; i++)
                        {
                            // Row indices at or beyond the grid's Count are skipped. If VALUE_LIST
                            // has only 2 children while NREAL is 3, only rows 0 and 1 are touched.
                            if (i < intGridData.Count)
                            {
                                // Rows that are not the shared item template come back null from
                                // the as-cast and are passed over by the check that follows.
                                var tempObj =
                                    intGridData[i] as
                                        MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate;
                                // Only real cells are changed here. Their read-only flag is
                                // cleared and IsCalculated is reset to null on the first NREAL
                                // rows.
                                if (tempObj != null)
                                {
                                    (tempObj.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                    (tempObj.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                                }
                            }
                        }
                        //Lock the index gridControl
                        for (int i = nreal.Value; i < nint.Value; i++)
                        {
                            // Covers rows NREAL to NINT minus 1. When the counts are equal, this
                            // range is empty and no row is locked.
                            if (i < intGridData.Count)
                            {
                                // Same cast and null guard as the unlock loop, applied to the rows
                                // past NREAL.
                                var tempObj =
                                    intGridData[i] as
                                        MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate;
                                // Locked real cells get IsReadOnly true and IsCalculated false,
                                // which matches the false default in the row template's
                                // declaration.
                                if (tempObj != null)
                                {
                                    (tempObj.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                    (tempObj.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached only when NREAL is strictly greater than NINT, so the real grid
                        // is shown instead.
                        this.ResolveUpdateParameter("ParamArrayIntVisible", "0");
                        // Sets the pair opposite to the int-grid branch, keeping exactly one grid
                        // visible.
                        this.ResolveUpdateParameter("ParamArrayRealVisible", "1");
                        // Mirrors the int-grid branch with the roles swapped. For NINT = 2 and
                        // NREAL = 6, rows 0 and 1 of the real grid get an editable integer cell
                        // and rows 2 to 5 get a read-only one.
                        for (int i = 0; i < nint.Value; i++)
                        {
                            // Indices at or beyond the real grid's row count, taken from
                            // RVALUE_LIST, are skipped.
                            if (i < realGridData.Count)
                            {
                                // Non-template rows turn into null here and are ignored.
                                var tempObj =
                                    realGridData[i] as
                                        MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate;
                                // In this branch only the integer cells change. The real cells of
                                // the real grid keep whatever state they already have.
                                if (tempObj != null)
                                {
                                    (tempObj.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                    (tempObj.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                                }
                            }
                        }
                        //Lock the values gridControl
                        for (int i = nint.Value; i < nreal.Value; i++)
                        {
                            // Stays within the real grid's Count even when NREAL is larger than
                            // the number of RVALUE_LIST children.
                            if (i < realGridData.Count)
                            {
                                // Same cast and null guard as the unlock loop above it.
                                var tempObj =
                                    realGridData[i] as
                                        MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate;
                                // Locks integer cells beyond NINT, setting IsCalculated to false
                                // rather than null as the unlock path does.
                                if (tempObj != null)
                                {
                                    (tempObj.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                    (tempObj.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                                }
                            }
                        }
                    }
                }
        }

        //----------------------------------------------------------------------

        /// <summary>
        /// Row template for the parameter array grids
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Property declaration for txtRowNo_RowNo
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(
                "txtRowNo_RowNo",
                typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate),
                new CxvParameterProperty()
                {
                     Parameter = "Row",
                    IsReadOnly = true,
                     Converter = typeof(CxvIndexToRowConverter),
                }
            );
            
//----------------------------------------------------------------------

            /// <summary>
            /// Property declaration for snpInteger_valuelist
            /// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register(
                "snpInteger_valuelist",
                typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.VALUE_LIST.@row",
                    IsCalculated = false
                }
            );
            
//----------------------------------------------------------------------

            /// <summary>
            /// Property declaration for txtReal_rvaluelist
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register(
                "txtReal_rvaluelist",
                typeof(MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel.grdParamArray_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.RVALUE_LIST.@row",
                    IsCalculated = false
                }
            );

            /// <summary>
            /// Constructor
            /// </summary>
            public grdParamArray_GridData_ItemTemplate()
            {
                // Applies to every row of both grids, since both vector declarations name this
                // template as their ItemType.
                this.NotifyUpdates = false;
            }
            /// <summary>
            /// Gets the txtRowNo_RowNo property.
            /// </summary>
            public object txtRowNo_RowNo
            {
                get
                {
                    // Shows the "Row" parameter through CxvIndexToRowConverter and is declared
                    // read-only, so this cell cannot be edited.
                    return GetValue(txtRowNo_RowNo_Property);
                }
            }
            /// <summary>
            /// Gets the snpInteger_valuelist property.
            /// </summary>
            public object snpInteger_valuelist
            {
                get
                {
                    // Reads VALUE_LIST at the row's index. ChangeGridVisiblity locks or unlocks
                    // this cell only in rows of the real grid.
                    return GetValue(snpInteger_valuelist_Property);
                }
            }
            /// <summary>
            /// Gets the txtReal_rvaluelist property.
            /// </summary>
            public object txtReal_rvaluelist
            {
                get
                {
                    // Reads RVALUE_LIST at the row's index. ChangeGridVisiblity locks or unlocks
                    // this cell only in rows of the int grid.
                    return GetValue(txtReal_rvaluelist_Property);
                }
            }
        }
    }
}
