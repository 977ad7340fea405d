/*
 * Exposes computed output values to a tab page as read-only view-model properties, each bound to
 * an "@main.Output" data path. Every member pairs a static CxvPropertyDeclaration, registered once
 * when the type is initialized, with an instance getter that reads the current value through
 * GetValue. Most declarations carry an IsVisibleCondition built from CxvLogicalTest equality
 * checks on output flags. VAL5 splits the labels into two groups, VAL4, CHFLG and DFLAG narrow
 * them further, and BESTFIT picks which of three fitting-parameter edit sets appears. No member
 * has a setter, so the page can only display these outputs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fabfl
{
    /// <summary>
    /// Derives from MMTabPageViewModel and uses the inherited GetValue. It adds no instance fields
    /// or logic beyond the static declarations and their getters, so any per-instance value lives
    /// behind GetValue.
    /// </summary>
    public class MMfabfl_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The string passed to Register repeats the property name, and typeof names this class as
        /// owner; keep both in step when renaming or copying a member. The first three labels
        /// (NBAGS_OUT here, then NCLEAN_OUT and NCELLS_OUT) share one condition: each is shown only
        /// when LEGACY equals "1".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.NBAGS_OUT", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		/// <summary>
		/// Returns object, so the raw value behind the data path is passed through untyped; no
		/// conversion or formatting happens in this class.
		/// </summary>
		public object MMLBUText4_var1
        {
            // GetValue is keyed by the static declaration, not by the name string, so each getter
            // must pass its own matching _Property field. Passing a neighbouring field would show
            // that field's data under this label.
            get { return this.GetValue(MMLBUText4_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.NCLEAN_OUT", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.NCELLS_OUT", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }
        /// <summary>
        /// MINIMUM is visible only when both AND subconditions hold: VAL5 equals "1" and VAL4
        /// equals "2". For example, with VAL5 = 1 and VAL4 = 1, PDROP still shows because its test
        /// checks only VAL5, but MINIMUM stays hidden.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MINIMUM", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.VAL4", Operator = CxvLogicalOperator.Equal, Value = "2" } } } });
		public object MMLBUText10_var1
        {
            get { return this.GetValue(MMLBUText10_var1_Property); }
        }
        /// <summary>
        /// PDROP depends on VAL5 alone, so it appears in every VAL5 "1" case whatever VAL4 holds.
        /// The same single test guards EFF, VELOCITY and TOT_AREA further down.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PDROP", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText12_var1
        {
            get { return this.GetValue(MMLBUText12_var1_Property); }
        }
        /// <summary>
        /// MAXIMUM uses exactly the same AND condition as MINIMUM, so the two appear and disappear
        /// together. Editing one condition without the other would let them show apart.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MAXIMUM", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.VAL4", Operator = CxvLogicalOperator.Equal, Value = "2" } } } });
		public object MMLBUText13_var1
        {
            get { return this.GetValue(MMLBUText13_var1_Property); }
        }
        /// <summary>
        /// TIME is gated by FTFLG rather than VAL5, so it can be visible in either VAL5 group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TIME", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.FTFLG", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText14_var1
        {
            get { return this.GetValue(MMLBUText14_var1_Property); }
        }
        /// <summary>
        /// THICKNESS adds a third AND subcondition, CHFLG equals "1", on top of VAL5 "1" and VAL4
        /// "2", which makes it the narrowest label here. With VAL5 = 1, VAL4 = 2 and CHFLG = 0,
        /// MINIMUM and MAXIMUM show but THICKNESS does not.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.THICKNESS", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.VAL4", Operator = CxvLogicalOperator.Equal, Value = "2" }, new CxvLogicalTest { DataPath = "@main.Output.CHFLG", Operator = CxvLogicalOperator.Equal, Value = "1" } } } });
		public object MMLBUText15_var1
        {
            get { return this.GetValue(MMLBUText15_var1_Property); }
        }
        /// <summary>
        /// EFF has the same lone VAL5 "1" test as PDROP.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.EFF", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText16_var1
        {
            get { return this.GetValue(MMLBUText16_var1_Property); }
        }
        /// <summary>
        /// SOLD_RECOV opens the VAL5 "0" group. It and the six labels after it (FLUD_RECOV,
        /// FLUD_LOAD, SOLD_LOAD, B_TEMP, B_PRES, QCALC) each test VAL5 against "0", the opposite of
        /// the "1" group. When VAL5 holds 0 or 1, one group is visible and the other hidden; a
        /// value such as 2 matches neither test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SOLD_RECOV", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "0" } });
		public object MMLBUText17_var1
        {
            get { return this.GetValue(MMLBUText17_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property = CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FLUD_RECOV", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "0" } });
		public object MMLBUText18_var1
        {
            get { return this.GetValue(MMLBUText18_var1_Property); }
        }
        /// <summary>
        /// Uses the same VAL5 "0" test as the rest of its group; changing the value here alone
        /// would move this label into a different group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText19_var1_Property = CxvPropertyDeclaration.Register("MMLBUText19_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FLUD_LOAD", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "0" } });
		public object MMLBUText19_var1
        {
            get { return this.GetValue(MMLBUText19_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText20_var1_Property = CxvPropertyDeclaration.Register("MMLBUText20_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SOLD_LOAD", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "0" } });
		public object MMLBUText20_var1
        {
            get { return this.GetValue(MMLBUText20_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText21_var1_Property = CxvPropertyDeclaration.Register("MMLBUText21_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "0" } });
		public object MMLBUText21_var1
        {
            get { return this.GetValue(MMLBUText21_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText22_var1_Property = CxvPropertyDeclaration.Register("MMLBUText22_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "0" } });
		public object MMLBUText22_var1
        {
            get { return this.GetValue(MMLBUText22_var1_Property); }
        }
        /// <summary>
        /// QCALC is the last member of the plain VAL5 "0" group; D50 below also needs VAL5 "0" but
        /// adds a second test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText23_var1_Property = CxvPropertyDeclaration.Register("MMLBUText23_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QCALC", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "0" } });
		public object MMLBUText23_var1
        {
            get { return this.GetValue(MMLBUText23_var1_Property); }
        }
        /// <summary>
        /// PARTDIAM declares no IsVisibleCondition, unlike most labels here. COARSE_D50, LOAD_IN
        /// and LOAD_OUT are declared the same way, so no output flag in this class hides them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText24_var1_Property = CxvPropertyDeclaration.Register("MMLBUText24_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PARTDIAM" });
		public object MMLBUText24_var1
        {
            get { return this.GetValue(MMLBUText24_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText25_var1_Property = CxvPropertyDeclaration.Register("MMLBUText25_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COARSE_D50" });
		public object MMLBUText25_var1
        {
            get { return this.GetValue(MMLBUText25_var1_Property); }
        }
        /// <summary>
        /// FINES_D50 depends only on VPDFLG and ignores VAL5. Its neighbour COARSE_D50 has no
        /// condition at all, so the two can be shown independently.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText26_var1_Property = CxvPropertyDeclaration.Register("MMLBUText26_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FINES_D50", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VPDFLG", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText26_var1
        {
            get { return this.GetValue(MMLBUText26_var1_Property); }
        }
        /// <summary>
        /// D50 combines VAL5 "0" with DFLAG "1" under AND. For example, with VAL5 = 0 and DFLAG =
        /// 0, the other VAL5 "0" labels show but D50 stays hidden.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText27_var1_Property = CxvPropertyDeclaration.Register("MMLBUText27_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.D50", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.AND, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.DFLAG", Operator = CxvLogicalOperator.Equal, Value = "1" } } } });
		public object MMLBUText27_var1
        {
            get { return this.GetValue(MMLBUText27_var1_Property); }
        }
        /// <summary>
        /// LOAD_IN and the following LOAD_OUT form a pair without visibility conditions, readable
        /// in either VAL5 group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText28_var1_Property = CxvPropertyDeclaration.Register("MMLBUText28_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LOAD_IN" });
		public object MMLBUText28_var1
        {
            get { return this.GetValue(MMLBUText28_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText29_var1_Property = CxvPropertyDeclaration.Register("MMLBUText29_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LOAD_OUT" });
		public object MMLBUText29_var1
        {
            get { return this.GetValue(MMLBUText29_var1_Property); }
        }
        /// <summary>
        /// VELOCITY and the following TOT_AREA go back to the VAL5 "1" group and use the same
        /// single test as PDROP and EFF.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText30_var1_Property = CxvPropertyDeclaration.Register("MMLBUText30_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VELOCITY", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText30_var1
        {
            get { return this.GetValue(MMLBUText30_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText32_var1_Property = CxvPropertyDeclaration.Register("MMLBUText32_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOT_AREA", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.VAL5", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText32_var1
        {
            get { return this.GetValue(MMLBUText32_var1_Property); }
        }
        /// <summary>
        /// SPACE is gated by SPFLG alone, independent of VAL5 and VAL4.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText33_var1_Property = CxvPropertyDeclaration.Register("MMLBUText33_var1", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SPACE", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.SPFLG", Operator = CxvLogicalOperator.Equal, Value = "1" } });
		public object MMLBUText33_var1
        {
            get { return this.GetValue(MMLBUText33_var1_Property); }
        }
        /// <summary>
        /// This group box declaration has no DataPath and carries only a visibility rule: INTERPOLA
        /// must equal "3". The fitting combo box below uses the identical test, so both appear or
        /// hide together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_Fitting_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_Fitting_state", typeof(MMfabfl_Result_Summar_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.INTERPOLA", Operator = CxvLogicalOperator.Equal, Value = "3" } });
		public object MMGroupBox_Fitting_state
        {
            get { return this.GetValue(MMGroupBox_Fitting_state_Property); }
        }
        /// <summary>
        /// The multimap binds one variable, MMComboBoxFitting_var1, to BESTFIT. Each of its five
        /// options pairs a display text and an option key with the BESTFIT value it stands for: 1,
        /// 2, 4, 8 and 16 in order, with "Fabric filter equation" mapped to 16. For example,
        /// BESTFIT holding 4 corresponds to the third option, MMComboBoxFitting_MultiMapOption_3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxFitting_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxFitting_MultiMap", typeof(MMfabfl_Result_Summar_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBoxFitting_var1", DataPath = "@main.Output.BESTFIT" } }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.INTERPOLA", Operator = CxvLogicalOperator.Equal, Value = "3" }, Options = { new CxvMultiMapOption { Display = "Plitt", Value = "MMComboBoxFitting_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBoxFitting_var1", Value = "1" } } }, new CxvMultiMapOption { Display = "Rogers", Value = "MMComboBoxFitting_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBoxFitting_var1", Value = "2" } } }, new CxvMultiMapOption { Display = "Whiten", Value = "MMComboBoxFitting_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBoxFitting_var1", Value = "4" } } }, new CxvMultiMapOption { Display = "Molerus", Value = "MMComboBoxFitting_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBoxFitting_var1", Value = "8" } } }, new CxvMultiMapOption { Display = "Fabric filter equation", Value = "MMComboBoxFitting_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBoxFitting_var1", Value = "16" } } } } });
		/// <summary>
		/// Returns the multimap's value as object. The option list and the variable are fixed in
		/// the static initializer and nothing here changes them.
		/// </summary>
		public object MMComboBoxFitting_MultiMap
        {
            get { return this.GetValue(MMComboBoxFitting_MultiMap_Property); }
        }
        /// <summary>
        /// The three Type1 edits (FIT_D50, FIT_ALPHA, FIT_OFFSET) show when BESTFIT equals 1, 2 or
        /// 8, via an OR of three equality tests. Their own conditions check only BESTFIT, not
        /// INTERPOLA. For example, BESTFIT = 8 shows these three and hides the Type2 and Type3
        /// edits.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1D50_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1D50", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_D50", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "2" }, new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "8" } } } });
		public object MMVariableEdit_Type1D50
        {
            get { return this.GetValue(MMVariableEdit_Type1D50_Property); }
        }
        /// <summary>
        /// FIT_ALPHA is bound by three edits in this class: Type1alpha, Type2alpha and Type3parama.
        /// Their BESTFIT sets {1, 2, 8}, {4} and {16} do not overlap, so for a single BESTFIT value
        /// at most one of them is visible.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1alpha_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1alpha", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_ALPHA", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "2" }, new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "8" } } } });
		public object MMVariableEdit_Type1alpha
        {
            get { return this.GetValue(MMVariableEdit_Type1alpha_Property); }
        }
        /// <summary>
        /// FIT_OFFSET follows the same pattern, shared by Type1offfines, Type2offfines and
        /// Type3paramb under the same three non-overlapping BESTFIT sets.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1offfines_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1offfines", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_OFFSET", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "2" }, new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "8" } } } });
		public object MMVariableEdit_Type1offfines
        {
            get { return this.GetValue(MMVariableEdit_Type1offfines_Property); }
        }
        /// <summary>
        /// Type2D50Beta reads the same FIT_D50 as Type1D50, but only when BESTFIT is "4". The OR
        /// here wraps a single subcondition, so it behaves as one equality test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2D50Beta_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2D50Beta", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_D50", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "4" } } } });
		public object MMVariableEdit_Type2D50Beta
        {
            get { return this.GetValue(MMVariableEdit_Type2D50Beta_Property); }
        }
        /// <summary>
        /// Same lone BESTFIT "4" test as the other Type2 edits; the four Type2 conditions must stay
        /// identical for the set to appear together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2alpha_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2alpha", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_ALPHA", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "4" } } } });
		public object MMVariableEdit_Type2alpha
        {
            get { return this.GetValue(MMVariableEdit_Type2alpha_Property); }
        }
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2offfines_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2offfines", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_OFFSET", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "4" } } } });
		public object MMVariableEdit_Type2offfines
        {
            get { return this.GetValue(MMVariableEdit_Type2offfines_Property); }
        }
        /// <summary>
        /// FIT_BETA is bound only by Type2Beta and Type3paramc. When BESTFIT is 1, 2 or 8, no edit
        /// for FIT_BETA is visible.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2Beta_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2Beta", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_BETA", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "4" } } } });
		public object MMVariableEdit_Type2Beta
        {
            get { return this.GetValue(MMVariableEdit_Type2Beta_Property); }
        }
        /// <summary>
        /// The Type3 edits, shown when BESTFIT is "16", reuse FIT_ALPHA, FIT_OFFSET and FIT_BETA
        /// under the names parama, paramb and paramc. A BESTFIT value outside 1, 2, 4, 8 and 16
        /// matches none of the fitting-edit conditions, so it would show no parameter edits.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type3parama_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type3parama", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_ALPHA", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "16" } } } });
		public object MMVariableEdit_Type3parama
        {
            get { return this.GetValue(MMVariableEdit_Type3parama_Property); }
        }
        /// <summary>
        /// paramb reads FIT_OFFSET, the field Type1offfines and Type2offfines display in the other
        /// fitting modes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type3paramb_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type3paramb", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_OFFSET", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "16" } } } });
		public object MMVariableEdit_Type3paramb
        {
            get { return this.GetValue(MMVariableEdit_Type3paramb_Property); }
        }
        /// <summary>
        /// paramc reads FIT_BETA under the same BESTFIT "16" test as parama and paramb, which
        /// completes the third set.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type3paramc_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type3paramc", typeof(MMfabfl_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FIT_BETA", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.OR, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.BESTFIT", Operator = CxvLogicalOperator.Equal, Value = "16" } } } });
		public object MMVariableEdit_Type3paramc
        {
            get { return this.GetValue(MMVariableEdit_Type3paramc_Property); }
        }
    }
}
