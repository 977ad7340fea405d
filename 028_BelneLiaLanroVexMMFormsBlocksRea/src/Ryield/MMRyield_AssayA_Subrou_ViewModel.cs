/*
 * Backs a tab page whose controls bind through data paths to input variables: group boxes share
 * one enabling condition, and two grids list rows of the VALUE_LISTP and RVALUE_LISTP inputs. Each
 * control has a static declaration, registered in the static constructor, and a getter that reads
 * its current value through GetValue. When the Value of the NINTP or NREALP spin box changes,
 * OnSubPropertyDataChanged calls ChangeGridVisiblity. That method compares the two counts, sets
 * the ParamArrayIntVisible and ParamArrayRealVisible parameters that the two Visible properties
 * test, and locks or frees cells row by row. Both grids build their rows from the nested item
 * template, whose cells address list entries by the current row.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield 
{
    /// <summary>
    /// The page's state lives in the registered declarations and in the two visibility parameters
    /// that ChangeGridVisiblity writes through ResolveUpdateParameter.
    /// </summary>
    public class MMRyield_AssayA_Subrou_ViewModel : MMTabPageViewModel 
    {
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox8_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox9_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox6_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox4_0_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox1_0_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        
        public static readonly CxvPropertyDeclaration fraValues_state_Property;
        
        public static readonly CxvPropertyDeclaration MMFrame2_1_state_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox4_1_NIWORKP_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox3_NWORKP_Property;
        
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox2_NREALP_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox1_1_NINTP_Property;
        
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
        
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
        
        /// <summary>
        /// Logical property tied to the ParamArrayIntVisible parameter, which ChangeGridVisiblity
        /// sets to 1 or 0.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
        
        /// <summary>
        /// Logical property tied to the ParamArrayRealVisible parameter, which is always set to the
        /// opposite of ParamArrayIntVisible.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;
        
        /// <summary>
        /// Each getter returns the value stored under its declaration, untyped. Callers cast it, as
        /// ChangeGridVisiblity does with CxvVariableData and CxvVectorPropertyData.
        /// </summary>
        public object MMFrame3_state {
            get {
                return this.GetValue(MMFrame3_state_Property);
            }
        }
        
        public object MMSpinBox8_var1 {
            get {
                return this.GetValue(MMSpinBox8_var1_Property);
            }
        }
        
        public object MMSpinBox9_var1 {
            get {
                return this.GetValue(MMSpinBox9_var1_Property);
            }
        }
        
        public object MMFrame1_state {
            get {
                return this.GetValue(MMFrame1_state_Property);
            }
        }
        
        public object MMSpinBox6_var1 {
            get {
                return this.GetValue(MMSpinBox6_var1_Property);
            }
        }
        
        public object MMSpinBox5_var1 {
            get {
                return this.GetValue(MMSpinBox5_var1_Property);
            }
        }
        
        public object MMSpinBox4_0_var1 {
            get {
                return this.GetValue(MMSpinBox4_0_var1_Property);
            }
        }
        
        public object MMSpinBox1_0_var1 {
            get {
                return this.GetValue(MMSpinBox1_0_var1_Property);
            }
        }
        
        public object MMLBUText2_var1 {
            get {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        public object fraValues_state {
            get {
                return this.GetValue(fraValues_state_Property);
            }
        }
        
        public object MMFrame2_1_state {
            get {
                return this.GetValue(MMFrame2_1_state_Property);
            }
        }
        
        public object MMSpinBox4_1_NIWORKP {
            get {
                return this.GetValue(MMSpinBox4_1_NIWORKP_Property);
            }
        }
        
        public object MMSpinBox3_NWORKP {
            get {
                return this.GetValue(MMSpinBox3_NWORKP_Property);
            }
        }
        
        public object MMFrame5_state {
            get {
                return this.GetValue(MMFrame5_state_Property);
            }
        }
        
        public object MMSpinBox2_NREALP {
            get {
                return this.GetValue(MMSpinBox2_NREALP_Property);
            }
        }
        
        /// <summary>
        /// ChangeGridVisiblity casts this to CxvVariableData and converts its Value to a nullable
        /// int.
        /// </summary>
        public object MMSpinBox1_1_NINTP {
            get {
                return this.GetValue(MMSpinBox1_1_NINTP_Property);
            }
        }
        
        public object grdParamArray_Int_GridData {
            get {
                return this.GetValue(grdParamArray_Int_GridData_Property);
            }
        }
        
        public object grdParamArray_Real_GridData {
            get {
                return this.GetValue(grdParamArray_Real_GridData_Property);
            }
        }
        
        public object grdParamArray_Int_Visible {
            get {
                return this.GetValue(grdParamArray_Int_Visible_Property);
            }
        }
        
        public object grdParamArray_Real_Visible {
            get {
                return this.GetValue(grdParamArray_Real_Visible_Property);
            }
        }
        
        /// <summary>
        /// Chooses which grid to show from the NINTP and NREALP counts. In the grid shown, rows
        /// below the smaller count get the other list's cell editable, while rows from the smaller
        /// up to the larger count get it locked. Rows past the larger count are left as they were.
        /// Example: NINTP 5 and NREALP 3 show the Int grid, free the RVALUE_LISTP cell in rows 0 to
        /// 2 and lock it in rows 3 and 4.
        /// </summary>
        private void ChangeGridVisiblity() {
            // The converted value is nullable. An empty result for either count stops the method
            // at the HasValue check below.
            System.Nullable<int> nintp = CxsConverter.ValueToInt32(((CxvVariableData)(this.MMSpinBox1_1_NINTP)).Value);
            System.Nullable<int> nrealp = CxsConverter.ValueToInt32(((CxvVariableData)(this.MMSpinBox2_NREALP)).Value);
            // The as casts give null for values that are not vector data. Each vector is indexed
            // only in the branch that handles its grid.
            CxvVectorPropertyData iData = (this.grdParamArray_Int_GridData as CxvVectorPropertyData);
            CxvVectorPropertyData rdata = (this.grdParamArray_Real_GridData as CxvVectorPropertyData);
            // Both counts need values. Otherwise neither parameter nor any row changes, and the
            // state from the previous call stays.
            if (((nintp.HasValue && nrealp.HasValue) 
                        && (nintp.HasValue && nrealp.HasValue))) {
                // A tie goes to the Int grid. With NINTP 4 and NREALP 4, rows 0 to 3 are freed and
                // the second loop runs zero times.
                if ((nintp.Value >= nrealp.Value)) {
                    // These parameters are what the two Visible logical tests match against 1.
                    // Writing 1 to one and 0 to the other makes only one of those tests match.
                    this.ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    this.ResolveUpdateParameter("ParamArrayRealVisible", "0");
                    
                    #region 1
                    // For rows below NREALP, the RVALUE_LISTP cell has its read-only flag cleared
                    // and IsCalculated reset to null. This undoes any lock the second loop set on
                    // an earlier call.
                    for (int i = 0; (i < nrealp.Value); i++) {
                        // Counts beyond the grid's row count are clipped here. A count of 10
                        // against a 6-row grid touches rows 0 to 5 only.
                        if ((i < iData.Count)) {
                            grdParamArray_GridData_ItemTemplate gridItem1 = (iData[i] as grdParamArray_GridData_ItemTemplate);
                            // Rows that are not item templates are skipped.
                            if ((gridItem1 != null)) {
                                (gridItem1._MMTextBox1_rvalue_listp as CxvVariableData).UnsetReadOnly();
                                (gridItem1._MMTextBox1_rvalue_listp as CxvVariableData).IsCalculated = default(System.Nullable<bool>);
                            }
                        }
                    }
                    #endregion
                    #region 2
                    // For rows from NREALP up to NINTP, the RVALUE_LISTP cell is made read-only
                    // and IsCalculated is set to false. With NINTP 5 and NREALP 3, that is rows 3
                    // and 4.
                    for (int i = nrealp.Value; (i < nintp.Value); i++) {
                        if ((i < iData.Count)) {
                            grdParamArray_GridData_ItemTemplate gridItem2 = (iData[i] as grdParamArray_GridData_ItemTemplate);
                            if ((gridItem2 != null)) {
                                (gridItem2._MMTextBox1_rvalue_listp as CxvVariableData).IsReadOnly = true;
                                (gridItem2._MMTextBox1_rvalue_listp as CxvVariableData).IsCalculated = new System.Nullable<bool>(false);
                            }
                        }
                    }
                    #endregion
                }
                else {
                    // NREALP is strictly larger here, so the Real grid's parameter is set to 1 and
                    // the Int grid's to 0.
                    this.ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    this.ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    
                    #region 3
                    // Mirror of the first loop on the Real grid. Rows below NINTP get the
                    // VALUE_LISTP cell made editable and IsCalculated cleared to null.
                    for (int i = 0; (i < nintp.Value); i++) {
                        if ((i < rdata.Count)) {
                            grdParamArray_GridData_ItemTemplate rGridItem1 = (rdata[i] as grdParamArray_GridData_ItemTemplate);
                            if ((rGridItem1 != null)) {
                                (rGridItem1._snpInteger_value_listp as CxvVariableData).UnsetReadOnly();
                                (rGridItem1._snpInteger_value_listp as CxvVariableData).IsCalculated = default(System.Nullable<bool>);
                            }
                        }
                    }
                    #endregion
                    #region 4
                    // Rows from NINTP up to NREALP get the VALUE_LISTP cell locked with
                    // IsCalculated false. With NINTP 2 and NREALP 4, that is rows 2 and 3.
                    for (int i = nintp.Value; (i < nrealp.Value); i++) {
                        if ((i < rdata.Count)) {
                            grdParamArray_GridData_ItemTemplate rGridItem2 = (rdata[i] as grdParamArray_GridData_ItemTemplate);
                            if ((rGridItem2 != null)) {
                                (rGridItem2._snpInteger_value_listp as CxvVariableData).IsReadOnly = true;
                                (rGridItem2._snpInteger_value_listp as CxvVariableData).IsCalculated = new System.Nullable<bool>(false);
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        
        /// <summary>
        /// Runs after the base handling. Only a change to the Value of the NINTP or NREALP spin box
        /// leads to a grid update.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // These literals are the names passed to CxvPropertyDeclaration.Register in the static
            // constructor. Renaming a registration means changing them too, or the grid update
            // stops firing.
            if (((pd.Name == "MMSpinBox1_1_NINTP") 
                        || (pd.Name == "MMSpinBox2_NREALP"))) {
                // Changes to other sub-properties of these spin boxes are ignored.
                if ((subPropertyName == "Value")) {
                    this.ChangeGridVisiblity();
                }
            }
        }
        
        /// <summary>
        /// Fills every static declaration once, before the type is first used. Each descriptor ties
        /// a control to a data path, a logical condition or a parameter test.
        /// </summary>
        static MMRyield_AssayA_Subrou_ViewModel() {
            // The frame is enabled only when the logical test on @main.CC Nodes.GEOCSUB1 holds.
            MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.GEOCSUB1"}});
            MMSpinBox8_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox8_var1", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NVCMAX"});
            MMSpinBox9_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox9_var1", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NPCMAX"});
            MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.GEOCSUB1"}});
            MMSpinBox6_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox6_var1", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NGRMAX"});
            MMSpinBox5_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox5_var1", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NMWMAX"});
            MMSpinBox4_0_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_0_var1", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NPMAX"});
            MMSpinBox1_0_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_0_var1", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NTBMAX"});
            // Only this variable sets DisplayedCase explicitly.
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.PETRO_CHAR", DisplayedCase = CxsDisplayedCase.Default});
            fraValues_state_Property = CxvPropertyDeclaration.Register("fraValues_state", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.GEOCSUB1"}});
            MMFrame2_1_state_Property = CxvPropertyDeclaration.Register("MMFrame2_1_state", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.GEOCSUB1"}});
            MMSpinBox4_1_NIWORKP_Property = CxvPropertyDeclaration.Register("MMSpinBox4_1_NIWORKP", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NIWORKP"});
            MMSpinBox3_NWORKP_Property = CxvPropertyDeclaration.Register("MMSpinBox3_NWORKP", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NWORKP"});
            MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvGroupBoxProperty {
                IsEnabledCondition = new CxvLogicalTest {
                    DataPath = "@main.CC Nodes.GEOCSUB1"}});
            MMSpinBox2_NREALP_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NREALP", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NREALP"});
            MMSpinBox1_1_NINTP_Property = CxvPropertyDeclaration.Register("MMSpinBox1_1_NINTP", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NINTP"});
            // CxvChildCountIndexBasis gives one row per child of VALUE_LISTP, uses child ids, and
            // names its parameter Row, which the item template reads. ProxyRow is false.
            grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVectorProperty {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {
                            DataPath = "@main.Input.VALUE_LISTP", UseChildId = true, Name = "Row", ProxyRow = false, MinimumRows = 1}});
            // Same index basis over RVALUE_LISTP, but without a MinimumRows value.
            grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvVectorProperty {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {
                            DataPath = "@main.Input.RVALUE_LISTP", UseChildId = true, Name = "Row", ProxyRow = false}});
            // Its single test matches the ParamArrayIntVisible parameter against 1, the value
            // ChangeGridVisiblity writes when NINTP is at least NREALP.
            grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvLogicalProperty {
                    Value = true, Tests = {
                            new CxvLogicalTest {
                                Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Matches, Value = "1"}}});
            // Matches ParamArrayRealVisible against 1, which ChangeGridVisiblity writes only when
            // NREALP exceeds NINTP.
            grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRyield_AssayA_Subrou_ViewModel), new CxvLogicalProperty {
                    Value = true, Tests = {
                            new CxvLogicalTest {
                                Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Matches, Value = "1"}}});
        }
        
        /// <summary>
        /// Row view model shared by both grids. Each row holds a row number plus one cell in
        /// RVALUE_LISTP and one in VALUE_LISTP at the same row. ChangeGridVisiblity toggles the
        /// read-only and IsCalculated state of those cells.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel {
            
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;
            
            public static readonly CxvPropertyDeclaration _MMTextBox1_rvalue_listp_Property;
            
            public static readonly CxvPropertyDeclaration _snpInteger_value_listp_Property;
            
            /// <summary>
            /// Each row is constructed with NotifyUpdates turned off.
            /// </summary>
            public grdParamArray_GridData_ItemTemplate() {
                this.NotifyUpdates = false;
            }
            
            /// <summary>
            /// Read-only row number, taken from the Row parameter and passed through
            /// CxvIndexToRowConverter.
            /// </summary>
            public object txtRowNo_RowNo {
                get {
                    return this.GetValue(txtRowNo_RowNo_Property);
                }
            }
            
            /// <summary>
            /// Cell for this row's entry of RVALUE_LISTP. ChangeGridVisiblity changes it on the Int
            /// grid's rows.
            /// </summary>
            public object _MMTextBox1_rvalue_listp {
                get {
                    return this.GetValue(_MMTextBox1_rvalue_listp_Property);
                }
            }
            
            /// <summary>
            /// Cell for this row's entry of VALUE_LISTP. ChangeGridVisiblity changes it on the Real
            /// grid's rows.
            /// </summary>
            public object _snpInteger_value_listp {
                get {
                    return this.GetValue(_snpInteger_value_listp_Property);
                }
            }
            
            static grdParamArray_GridData_ItemTemplate() {
                txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty {
                        Parameter = "Row", IsReadOnly = true, Converter = typeof(CxvIndexToRowConverter)});
                // The enabled condition is an And of two sub-tests. The first is an Or: the row
                // entry's is_proxy attribute matches 1, or the row parameter matches #0. The
                // second is an IsNull test on that same is_proxy attribute.
                _MMTextBox1_rvalue_listp_Property = CxvPropertyDeclaration.Register("_MMTextBox1_rvalue_listp", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {
                        DataPath = "@main.Input.RVALUE_LISTP.@row", IsEnabledCondition = new CxvLogicalTest {
                                Value = true, Operator = CxvLogicalOperator.And, SubConditions = {
                                        new CxvLogicalTest {
                                            Value = true, Operator = CxvLogicalOperator.Or, SubConditions = {
                                                    new CxvLogicalTest {
                                                        DataPath = "@main.Input.RVALUE_LISTP.@row", Operator = CxvLogicalOperator.Matches, DataAttribute = "is_proxy", Value = "1"}, 
                                                    new CxvLogicalTest {
                                                        Parameter = "row", Operator = CxvLogicalOperator.Matches, Value = "#0"}}}, 
                                        new CxvLogicalTest {
                                            DataPath = "@main.Input.RVALUE_LISTP.@row", Operator = CxvLogicalOperator.IsNull, DataAttribute = "is_proxy", Value = "1"}}}});
                // Same enabled condition as the RVALUE_LISTP cell, with both data paths pointing
                // at entries of VALUE_LISTP instead.
                _snpInteger_value_listp_Property = CxvPropertyDeclaration.Register("_snpInteger_value_listp", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {
                        DataPath = "@main.Input.VALUE_LISTP.@row", IsEnabledCondition = new CxvLogicalTest {
                                Value = true, Operator = CxvLogicalOperator.And, SubConditions = {
                                        new CxvLogicalTest {
                                            Value = true, Operator = CxvLogicalOperator.Or, SubConditions = {
                                                    new CxvLogicalTest {
                                                        DataPath = "@main.Input.VALUE_LISTP.@row", Operator = CxvLogicalOperator.Matches, DataAttribute = "is_proxy", Value = "1"}, 
                                                    new CxvLogicalTest {
                                                        Parameter = "row", Operator = CxvLogicalOperator.Matches, Value = "#0"}}}, 
                                        new CxvLogicalTest {
                                            DataPath = "@main.Input.VALUE_LISTP.@row", Operator = CxvLogicalOperator.IsNull, DataAttribute = "is_proxy", Value = "1"}}}});
            }
        }
    }
}
