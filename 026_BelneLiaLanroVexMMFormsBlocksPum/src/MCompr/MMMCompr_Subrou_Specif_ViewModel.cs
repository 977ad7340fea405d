/*
 * Binds a tab page's controls to model data. The static constructor registers each control
 * property against a data path, an enabling test, an option map or a grid row source, and the
 * instance accessors read those values back through GetValue. Two grids share one row template:
 * one is sized from the children of VALUE_LIST and the other from the children of RVALUE_LIST.
 * When the Value of either count spinner changes, OnSubPropertyDataChanged calls
 * ChangeGridVisiblity. That method shows the grid for the larger count through the
 * ParamArrayIntVisible and ParamArrayRealVisible parameters, then sets which cells in that grid
 * can be edited.
 */
using System;
using System.Linq;
using System.Windows;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    #region MMMCompr_Subrou_Specif_ViewModel Class
    /// <summary>
    /// Tab page view model whose behaviour comes mostly from the declarations registered in its
    /// static constructor, plus one handler that reacts to the two count spinners.
    /// </summary>
    public class MMMCompr_Subrou_Specif_ViewModel : MMTabPageViewModel
    {
        #region Constructor
        
        public MMMCompr_Subrou_Specif_ViewModel()
        {

        }

        #endregion
        #region CxvProperty Fields
        /// <summary>
        /// Each declaration is assigned once in the static constructor, and the name passed to
        /// Register is the name OnSubPropertyDataChanged compares against.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property;

        public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property;

        public static readonly CxvPropertyDeclaration spnNint_NINT_Property;

        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;

        public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property;

        public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property;

        public static readonly CxvPropertyDeclaration lblNiWork_var1_Property;

        public static readonly CxvPropertyDeclaration lblNwork_var1_Property;

        public static readonly CxvPropertyDeclaration MMLabel3_state_Property;

        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;


        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property;

        public static readonly CxvPropertyDeclaration MMFrame4_state_Property;

        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;

        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
        /// <summary>
        /// Logical properties that drive the visibility of the two grids; their values follow
        /// parameters that ChangeGridVisiblity updates rather than a data path.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;
        #endregion

        #region CxvProperty Accessors
        /// <summary>
        /// Each accessor returns the registered property's current value typed as object, so
        /// callers must cast it, as ChangeGridVisiblity does to CxvVariableData and
        /// CxvVectorPropertyData.
        /// </summary>
        public object MMFrame5_state
        {
            get { return this.GetValue(MMFrame5_state_Property); }
        }

        public object spnNreal_NREAL
        {
            get { return this.GetValue(spnNreal_NREAL_Property); }
        }

        public object spnNint_NINT
        {
            get { return this.GetValue(spnNint_NINT_Property); }
        }

        public object MMFrame2_state
        {
            get { return this.GetValue(MMFrame2_state_Property); }
        }

        public object spnNiWork_NIWORK
        {
            get { return this.GetValue(spnNiWork_NIWORK_Property); }
        }

        public object spnNWork_NWORK
        {
            get { return this.GetValue(spnNWork_NWORK_Property); }
        }

        public object lblNiWork_var1
        {
            get { return this.GetValue(lblNiWork_var1_Property); }
        }

        public object lblNwork_var1
        {
            get { return this.GetValue(lblNwork_var1_Property); }
        }

        public object MMLabel3_state
        {
            get { return this.GetValue(MMLabel3_state_Property); }
        }

        public object MMComboBox1_MultiMap
        {
            get { return this.GetValue(MMComboBox1_MultiMap_Property); }
        }

        public object lbtuSubModel_USRMODEL
        {
            get { return this.GetValue(lbtuSubModel_USRMODEL_Property); }
        }

        public object MMFrame4_state
        {
            get { return this.GetValue(MMFrame4_state_Property); }
        }

        public object grdParamArray_Int_GridData
        {
            get { return this.GetValue(grdParamArray_Int_GridData_Property); }
        }

        public object grdParamArray_Real_GridData
        {
            get { return this.GetValue(grdParamArray_Real_GridData_Property); }
        }

        public object grdParamArray_Int_Visible
        {
            get { return this.GetValue(grdParamArray_Int_Visible_Property); }
        }

        public object grdParamArray_Real_Visible
        {
            get { return this.GetValue(grdParamArray_Real_Visible_Property); }
        }
        #endregion

        #region Static Constructor
        static MMMCompr_Subrou_Specif_ViewModel()
        {
            // Enabled only while the test on @main.CC Nodes.SUBR holds; MMFrame2 and MMFrame4 use
            // the same test, so these three group boxes are enabled and disabled together.
            MMFrame5_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame5_state",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SUBR"

                    }
                }
            );
            // The two count spinners bound here, NREAL and NINT, are the values
            // ChangeGridVisiblity compares to pick which grid to show.
            spnNreal_NREAL_Property = CxvPropertyDeclaration.Register(
                "spnNreal_NREAL",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.NREAL"
                }
            );
            spnNint_NINT_Property = CxvPropertyDeclaration.Register(
                "spnNint_NINT",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.NINT"
                }
            );
            MMFrame2_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame2_state",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SUBR"
                    }
                }
            );
            spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register(
                "spnNiWork_NIWORK",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.NIWORK"
                }
            );
            spnNWork_NWORK_Property = CxvPropertyDeclaration.Register(
                "spnNWork_NWORK",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.NWORK"
                }
            );
            // Reads the same NIWORK path as spnNiWork_NIWORK, so the label and the spinner show
            // one value; lblNwork_var1 likewise shares NWORK with spnNWork_NWORK.
            lblNiWork_var1_Property = CxvPropertyDeclaration.Register(
                "lblNiWork_var1",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.NIWORK"
                }
            );
            lblNwork_var1_Property = CxvPropertyDeclaration.Register(
                "lblNwork_var1",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.NWORK"
                }
            );
            // The label and MMComboBox1 below both test @main.CC Nodes.USERS and use one
            // DisabledPrompt resource, so they disable together and show the same prompt.
            MMLabel3_state_Property = CxvPropertyDeclaration.Register(
                "MMLabel3_state",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvLabelProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.USERS"
                    },
                    DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMMCompr_Subrou_Specif_ViewModel_MMLabel3_state_DisabledPrompt
                }
            );
            // Maps six combo options onto the single variable MMComboBox1_var1, which is bound to
            // USER_CURVES; for example, choosing the fifth option, "Pres-Ratio", writes "PRATIO"
            // there. Each option's Value string identifies the option itself, while Display and
            // DisplayResourceKey supply the text shown for it.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_MultiMap",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = { new CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = "@main.Input.USER_CURVES" }
                    },
                    Options = { new CxvMultiMapOption() { Display = "Head", DisplayResourceKey = "MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Head", Value = "MMComboBox1_MultiMapOption_1", 
                    Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "HEAD" }
                    }
                     },
                                new CxvMultiMapOption() { Display = "Head-Coeff", DisplayResourceKey = "MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Head_Coeff", Value = "MMComboBox1_MultiMapOption_2", 
                    Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "HEAD-COEF" }
                    }
                     },
                                new CxvMultiMapOption() { Display = "Power", DisplayResourceKey = "MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Power", Value = "MMComboBox1_MultiMapOption_3", 
                    Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "POWER" }
                    }
                     },
                                new CxvMultiMapOption() { Display = "Dis-Pressure", DisplayResourceKey = "MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", Value = "MMComboBox1_MultiMapOption_4", 
                    Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "PRES" }
                    }
                     },
                                new CxvMultiMapOption() { Display = "Pres-Ratio", DisplayResourceKey = "MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", Value = "MMComboBox1_MultiMapOption_5", 
                    Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "PRATIO" }
                    }
                     },
                                new CxvMultiMapOption() { Display = "Pres-Change", DisplayResourceKey = "MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Pres_Change", Value = "MMComboBox1_MultiMapOption_6", 
                    Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "DELP" }
                    }
                     }
                     },
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.USERS"
                    },
                    DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMMCompr_Subrou_Specif_ViewModel_MMLabel3_state_DisabledPrompt
                }
            );
            // Bound to CURVES with DisplayedCase set to Source, the only binding on this page that
            // sets a displayed case.
            lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register(
                "lbtuSubModel_USRMODEL",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CURVES",
                    DisplayedCase = CxsDisplayedCase.Source
                }
            );
            MMFrame4_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame4_state",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SUBR"
                    }
                }
            );
            // The integer grid has one row per child of VALUE_LIST. Its index is named Row, the
            // same name the item template's row number reads as its Parameter.
            grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(
                "grdParamArray_Int_GridData",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate),
                    IndexBasis =
                        new CxvChildCountIndexBasis()
                        {
                        DataPath = "@main.Input.VALUE_LIST",
                        Name = "Row",
                        UseChildId = true,
                            ProxyRow = false
                        }
                }
            );
            // Uses the same item template as the integer grid, but takes its rows from
            // RVALUE_LIST, so each grid's row count follows its own list even though every row
            // carries both an integer and a real cell.
            grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(
                "grdParamArray_Real_GridData",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate),
                    IndexBasis =
                        new CxvChildCountIndexBasis()
                        {
                        DataPath = "@main.Input.RVALUE_LIST",
                        Name = "Row",
                        UseChildId = true,
                            ProxyRow = false
                        }
                }
            );
            // True when the parameter ParamArrayIntVisible equals the string "1". Each
            // ChangeGridVisiblity pass sets one of the two parameters to "1" and the other to "0".
            grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register(
                "grdParamArray_Int_Visible",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvLogicalProperty()
                {
                    Value = true,
                    Tests = { new CxvLogicalTest() { Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Equal, Value = "1" }}
                }
            );
            grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register(
                "grdParamArray_Real_Visible",
                typeof(MMMCompr_Subrou_Specif_ViewModel),
                new CxvLogicalProperty()
                {
                    Value = true,
                    Tests = { new CxvLogicalTest() { Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Equal, Value = "1" }}
                }
            );
        }
        #endregion

        #region Test

        /// <summary>
        /// Only a change to the Value subproperty of the NINT or NREAL spinner triggers the grid
        /// update; every other change goes straight to the base handler. The base handler runs in
        /// all cases, after the grid update when there is one.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
           if (pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL")
             {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
           base.OnSubPropertyDataChanged(pd, subPropertyName);

        }

        /// <summary>
        /// Picks the grid for the larger of the two counts and sets which cells in it can be
        /// edited. Take NINT 5 and NREAL 3: the integer grid is shown, rows 0 to 2 get an editable
        /// real cell, and rows 3 and 4 get a read-only real cell. Take NINT 2 and NREAL 4: the real
        /// grid is shown, rows 0 and 1 get an editable integer cell, and rows 2 and 3 a read-only
        /// one.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // Both counts become nullable ints; if either converts to null, the whole method does
            // nothing, and the parameters and cell states stay as they were last set.
            int? nint = BelneLia.CydaRa.CxsConverter.ValueToInt32(((CxvVariableData)spnNint_NINT).Value);
            int? nreal = BelneLia.CydaRa.CxsConverter.ValueToInt32(((CxvVariableData)spnNreal_NREAL).Value);
            // Each grid's vector data is indexed by row position in the loops below, and its Count
            // bounds every lookup.
            CxvVectorPropertyData gridDataInt = grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData gridDataReal = grdParamArray_Real_GridData as CxvVectorPropertyData;
            if (nint != null && nreal != null && nint != null && nreal != null)
            {

                // Ties go to the integer grid. With NINT and NREAL both 3, rows 0 to 2 become
                // editable and the second loop runs zero times.
                if (nint >= nreal)
                {
                    this.ResolveUpdateParameter("ParamArrayIntVisible", "1");

                    this.ResolveUpdateParameter("ParamArrayRealVisible", "0");
                    // Rows below NREAL have a real entry to edit, so the real cell's read-only
                    // state is undone and IsCalculated is cleared to null.
                    for (int i = 0; i < nreal; i++)
                    {
                        
                        // A count larger than the grid's row count is allowed; rows past Count are
                        // skipped instead of being indexed.
                        if (i < gridDataInt.Count)
                        {
                            MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate temp = gridDataInt[i] as MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (temp != null)
                            {
                                (temp.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (temp.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                                
                            }
                        }
                    }

                    // Rows from NREAL up to NINT get a read-only real cell with IsCalculated set
                    // to false, in contrast to the null set on the editable rows above.
                    for (int i = nreal.Value; i < nint; i++)
                    {
                        
                        if (i < gridDataInt.Count)
                        {
                            MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate temp = gridDataInt[i] as MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (temp != null)
                            {
                                (temp.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (temp.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // NREAL is larger here, so the roles are mirrored: the real grid is shown, and
                    // its integer cells are made editable below NINT and read-only from NINT up to
                    // NREAL.
                    this.ResolveUpdateParameter("ParamArrayIntVisible", "0");

                    this.ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    for (int i = 0; i < nint; i++)
                    {
                        
                        if (i < gridDataReal.Count)
                        {
                            MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate temp = gridDataReal[i] as MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (temp != null)
                            {
                                (temp.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (temp.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    for (int i = nint.Value; i < nreal; i++)
                    {
                        
                        if (i < gridDataReal.Count)
                        {
                            MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate temp = gridDataReal[i] as MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (temp != null)
                            {
                                (temp.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (temp.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }

                }
            }
        }
        #endregion

        #region MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate Class

        /// <summary>
        /// One row of either grid, with three cells: a row number, the integer entry of VALUE_LIST
        /// at that row, and the real entry of RVALUE_LIST at that row.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMControls.MMViewModel
        {

            public grdParamArray_GridData_ItemTemplate()
            {
                this.NotifyUpdates = false;
            }

            #region CxvProperty Fields
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;

            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property;

            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property;
            #endregion

            #region CxvProperty Accessors
            public object txtRowNo_RowNo
            {
                get { return this.GetValue(txtRowNo_RowNo_Property); }
            }

            public object snpInteger_valuelist
            {
                get { return this.GetValue(snpInteger_valuelist_Property); }
            }

            public object txtReal_rvaluelist
            {
                get { return this.GetValue(txtReal_rvaluelist_Property); }
            }
            #endregion

            #region Static Constructor
            static grdParamArray_GridData_ItemTemplate()
            {
                // The row number comes from the Row index parameter through
                // CxvIndexToRowConverter, not from a data path, and it cannot be edited.
                txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(
                    "txtRowNo_RowNo",
                    typeof(MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate),
                    new CxvParameterProperty()
                    {
                        Parameter = "Row",
                        Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter),
                        IsReadOnly = true
                    }
                );
                // The @row segment selects this row's entry of VALUE_LIST; txtReal_rvaluelist
                // resolves RVALUE_LIST the same way, so both cells of a row share one index.
                snpInteger_valuelist_Property = CxvPropertyDeclaration.Register(
                    "snpInteger_valuelist",
                    typeof(MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.VALUE_LIST.@row"
                    }
                );
                txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register(
                    "txtReal_rvaluelist",
                    typeof(MMMCompr_Subrou_Specif_ViewModel.grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.RVALUE_LIST.@row"
                    }
                );
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
