/*
 * Exposes a tab page of calculated results for display. Each shown value is tied to a path under
 * @main.Output, and each has a condition that decides when it is visible. Every declaration is
 * registered once in the static constructor and stored in a static readonly field. The instance
 * properties only pass that field to the inherited GetValue, so any data lookup or visibility
 * check happens in the base view model. Most visibility tests switch on the output MODEL value,
 * "0" or "1". A separate fitting section switches on INTERPOLA and BESTFIT, and BESTFIT is also
 * the value its combo box selects.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
    using System;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;



    /// <summary>
    /// Read-only view model: none of its properties has a setter. A caller gets any value the page
    /// shows by reading a property here, which resolves through the base class's GetValue with the
    /// matching static declaration. Adding a displayed item takes three coordinated edits: a field,
    /// a getter and a Register call in the static constructor.
    /// </summary>
    public class MMHycyc_Result_Summar_ViewModel : MMTabPageViewModel
     {
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText19_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText20_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText22_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText23_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText24_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText25_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText26_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText27_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText28_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText29_var1_Property;
        /// <summary>
        /// Declaration for the fitting group box. It carries only a visibility condition and no
        /// data path. That condition is the same INTERPOLA test used by the combo box below, so the
        /// box and its selector appear and disappear together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_Fitting_state_Property;
        /// <summary>
        /// Declaration for the combo box that maps readable fit names onto numeric BESTFIT codes
        /// through a multi-map. The choice made here also drives which of the two fitting-parameter
        /// sets below is visible.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxFitting_MultiMap_Property;
        /// <summary>
        /// Two sets of fitting-parameter declarations. The Type1 set is shown for BESTFIT 1, 2 or 8
        /// and the Type2 set for BESTFIT 4. The sets reuse the FIT_D50, FIT_ALPHA and FIT_OFFSET
        /// paths, and only the Type2 set adds FIT_BETA.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1D50_Property;
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1alpha_Property;
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1offfines_Property;
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2D50Beta_Property;
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2alpha_Property;
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2offfines_Property;
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2Beta_Property;
  
        /// <summary>
        /// Each result getter returns whatever GetValue yields for its declaration, typed as
        /// object. The declaration is assigned in the static constructor, which the runtime
        /// completes before any instance member runs, so the field is always set by the time this
        /// executes.
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }
        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }
        public object MMLBUText4_var1
        {
            get
            {
                return GetValue(MMLBUText4_var1_Property);
            }
        }
        public object MMLBUText5_var1
        {
            get
            {
                return GetValue(MMLBUText5_var1_Property);
            }
        }
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }
        public object MMLBUText7_var1
        {
            get
            {
                return GetValue(MMLBUText7_var1_Property);
            }
        }
        public object MMLBUText8_var1
        {
            get
            {
                return GetValue(MMLBUText8_var1_Property);
            }
        }
        public object MMLBUText9_var1
        {
            get
            {
                return GetValue(MMLBUText9_var1_Property);
            }
        }
        public object MMLBUText10_var1
        {
            get
            {
                return GetValue(MMLBUText10_var1_Property);
            }
        }
        public object MMLBUText11_var1
        {
            get
            {
                return GetValue(MMLBUText11_var1_Property);
            }
        }
        public object MMLBUText12_var1
        {
            get
            {
                return GetValue(MMLBUText12_var1_Property);
            }
        }
        public object MMLBUText13_var1
        {
            get
            {
                return GetValue(MMLBUText13_var1_Property);
            }
        }
        public object MMLBUText14_var1
        {
            get
            {
                return GetValue(MMLBUText14_var1_Property);
            }
        }
        public object MMLBUText15_var1
        {
            get
            {
                return GetValue(MMLBUText15_var1_Property);
            }
        }
        public object MMLBUText16_var1
        {
            get
            {
                return GetValue(MMLBUText16_var1_Property);
            }
        }
        public object MMLBUText17_var1
        {
            get
            {
                return GetValue(MMLBUText17_var1_Property);
            }
        }
        public object MMLBUText18_var1
        {
            get
            {
                return GetValue(MMLBUText18_var1_Property);
            }
        }
        public object MMLBUText19_var1
        {
            get
            {
                return GetValue(MMLBUText19_var1_Property);
            }
        }
        public object MMLBUText20_var1
        {
            get
            {
                return GetValue(MMLBUText20_var1_Property);
            }
        }
        public object MMLBUText22_var1
        {
            get
            {
                return GetValue(MMLBUText22_var1_Property);
            }
        }
        public object MMLBUText23_var1
        {
            get
            {
                return GetValue(MMLBUText23_var1_Property);
            }
        }
        public object MMLBUText24_var1
        {
            get
            {
                return GetValue(MMLBUText24_var1_Property);
            }
        }
        public object MMLBUText25_var1
        {
            get
            {
                return GetValue(MMLBUText25_var1_Property);
            }
        }
        public object MMLBUText26_var1
        {
            get
            {
                return GetValue(MMLBUText26_var1_Property);
            }
        }
        public object MMLBUText27_var1
        {
            get
            {
                return GetValue(MMLBUText27_var1_Property);
            }
        }
        public object MMLBUText28_var1
        {
            get
            {
                return GetValue(MMLBUText28_var1_Property);
            }
        }
        public object MMLBUText29_var1
        {
            get
            {
                return GetValue(MMLBUText29_var1_Property);
            }
        }
        /// <summary>
        /// Exposes the group box state for binding. It has no data path of its own, so what it
        /// returns comes only from how the base class evaluates a CxvGroupBoxProperty.
        /// </summary>
        public object MMGroupBox_Fitting_state
        {
            get
            {
                return GetValue(MMGroupBox_Fitting_state_Property);
            }
        }
        /// <summary>
        /// Exposes the multi-map combo state. It is read-only here, so any selection the user makes
        /// must flow back through the base class's handling of the declaration's BESTFIT variable,
        /// not through this property.
        /// </summary>
        public object MMComboBoxFitting_MultiMap
        {
            get
            {
                return GetValue(MMComboBoxFitting_MultiMap_Property);
            }
        }
        /// <summary>
        /// Type1 D50 value, read from FIT_D50. It shares that path with
        /// MMVariableEdit_Type2D50Beta. Which of the two is visible depends on BESTFIT, but both
        /// always read the same underlying output.
        /// </summary>
        public object MMVariableEdit_Type1D50
        {
            get
            {
                return GetValue(MMVariableEdit_Type1D50_Property);
            }
        }
        public object MMVariableEdit_Type1alpha
        {
            get
            {
                return GetValue(MMVariableEdit_Type1alpha_Property);
            }
        }
        public object MMVariableEdit_Type1offfines
        {
            get
            {
                return GetValue(MMVariableEdit_Type1offfines_Property);
            }
        }
        /// <summary>
        /// Type2 counterpart of MMVariableEdit_Type1D50. It reads the same FIT_D50 path, but its
        /// visibility requires BESTFIT "4".
        /// </summary>
        public object MMVariableEdit_Type2D50Beta
        {
            get
            {
                return GetValue(MMVariableEdit_Type2D50Beta_Property);
            }
        }
        public object MMVariableEdit_Type2alpha
        {
            get
            {
                return GetValue(MMVariableEdit_Type2alpha_Property);
            }
        }
        public object MMVariableEdit_Type2offfines
        {
            get
            {
                return GetValue(MMVariableEdit_Type2offfines_Property);
            }
        }
        /// <summary>
        /// Reads FIT_BETA, the only path the Type2 set adds over Type1. It is therefore the one
        /// fitting value with no Type1 counterpart.
        /// </summary>
        public object MMVariableEdit_Type2Beta
        {
            get
            {
                return GetValue(MMVariableEdit_Type2Beta_Property);
            }
        }

        /// <summary>
        /// Builds every declaration in one pass. Static readonly fields can only be assigned here
        /// or in their initializers, and no initializers are used. The first argument of each
        /// Register call repeats the public property name, and the typeof argument ties the
        /// declaration to this class. Renaming a getter without changing its string here would
        /// disconnect the two, because nothing in this file checks that they match.
        /// </summary>
        static MMHycyc_Result_Summar_ViewModel()
        {
            // MMLBUText1 to MMLBUText6 share one flat test: visible when @main.Output.MODEL equals
            // "0". Each of these declarations has only a DataPath and a single-comparison
            // condition, with no nested SubConditions.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.SFRAC", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "0"}});
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.LFRAC", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "0"}});
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.SOLD_LOAD", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "0"}});
            MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FLUD_LOAD", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "0"}});
            MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.B_TEMP", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "0"}});
            MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.B_PRES", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "0"}});
            // Uses an And of two tests, so QCALC shows only if both hold. For example, MODEL "0"
            // with QFALG "1" shows it; MODEL "0" with QFALG "0" hides it; MODEL "1" hides it
            // whatever QFALG holds. The flag path is spelled QFALG, and the test matches that
            // exact path string.
            MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.QCALC", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "0"},new CxvLogicalTest{DataPath = "@main.Output.QFALG",Operator = CxvLogicalOperator.Equals,Value = "1"}}}});
            // Same And shape as the QCALC entry, but gated by DFLAG instead. D50 therefore appears
            // under MODEL "0" only when DFLAG is "1", independently of the QCALC flag.
            MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.D50", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "0"},new CxvLogicalTest{DataPath = "@main.Output.DFLAG",Operator = CxvLogicalOperator.Equals,Value = "1"}}}});
            // From here on, the labels belong to the MODEL "1" branch. Each is visible only when
            // MODEL equals "1", sometimes with further conditions. No label in the MODEL "0" group
            // above can be visible at the same time as any label below, because MODEL cannot equal
            // both "0" and "1".
            MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.PDRP", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}});
            MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.CEFF", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}});
            MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.TOP_LFLOW", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}});
            MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.BOT_VFLOW", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}});
            MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.LIQ_RATIO", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}});
            // Nests an Or inside an And: MODEL must be "1" and METHOD must be one of "1", "2" or
            // "3". Tracing MODEL "1", METHOD "2": the Or is true via its second test, so the And
            // is true and VAL2 shows. With METHOD "0", none of the Or tests match and it stays
            // hidden. VAL1, VAL3, EDER_SHARP and LENGTH repeat this exact tree, so a change to the
            // METHOD set must be copied to all five.
            MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VAL2", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "2"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "3"}}}}}});
            MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.EDER_SHARP", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "2"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "3"}}}}}});
            MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VAL1", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "2"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "3"}}}}}});
            MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VAL3", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "2"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "3"}}}}}});
            // VOLFLOW uses only the plain MODEL "1" test, with no METHOD or SELECT restriction.
            MMLBUText18_var1_Property = CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VOLFLOW", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}});
            // HEIGHT and WIDTH additionally need SELECT "0". The DIAM_CYL entry below needs SELECT
            // "1", so within MODEL "1", at most one of these two layouts can be shown for a given
            // SELECT value.
            MMLBUText19_var1_Property = CxvPropertyDeclaration.Register("MMLBUText19_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.HEIGHT", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.SELECT",Operator = CxvLogicalOperator.Equals,Value = "0"}}}});
            MMLBUText20_var1_Property = CxvPropertyDeclaration.Register("MMLBUText20_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.WIDTH", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.SELECT",Operator = CxvLogicalOperator.Equals,Value = "0"}}}});
            // LEN_CYL and DIAM_OUT2 wrap their single MODEL "1" test in SubConditions without
            // setting an Operator or a DataPath on the outer test. Their visibility therefore
            // depends on how CxvLogicalTest combines SubConditions when Operator is left at its
            // initial value. That differs from the explicit single test used for DIAMETER just
            // below.
            MMLBUText22_var1_Property = CxvPropertyDeclaration.Register("MMLBUText22_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.LEN_CYL", IsVisibleCondition = new CxvLogicalTest{SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}}}});
            MMLBUText23_var1_Property = CxvPropertyDeclaration.Register("MMLBUText23_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.DIAM_OUT2", IsVisibleCondition = new CxvLogicalTest{SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}}}});
            MMLBUText24_var1_Property = CxvPropertyDeclaration.Register("MMLBUText24_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.DIAMETER", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}});
            // LENGTH uses the same MODEL "1" plus METHOD "1", "2" or "3" tree as VAL1 to VAL3 and
            // EDER_SHARP.
            MMLBUText25_var1_Property = CxvPropertyDeclaration.Register("MMLBUText25_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.LENGTH", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "2"},new CxvLogicalTest{DataPath = "@main.Output.METHOD",Operator = CxvLogicalOperator.Equals,Value = "3"}}}}}});
            // An And over one subcondition is true exactly when that subcondition is. NUMBER is
            // therefore visible under the same rule as the plain MODEL "1" entries.
            MMLBUText26_var1_Property = CxvPropertyDeclaration.Register("MMLBUText26_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.NUMBER", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}}}});
            // DIAM_CYL needs MODEL "1" and SELECT "1". It is the complement, on SELECT, of the
            // HEIGHT and WIDTH pair.
            MMLBUText27_var1_Property = CxvPropertyDeclaration.Register("MMLBUText27_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.DIAM_CYL", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.SELECT",Operator = CxvLogicalOperator.Equals,Value = "1"}}}});
            // The second test reads @main.Output.MODE, a different path from MODEL. DIAM_OUT needs
            // MODEL "1" and MODE "1". For example, MODEL "1" with MODE "0" hides it even though
            // the other MODEL "1" labels show.
            MMLBUText28_var1_Property = CxvPropertyDeclaration.Register("MMLBUText28_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.DIAM_OUT", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.MODE",Operator = CxvLogicalOperator.Equals,Value = "1"}}}});
            // VELOCITY is the last result label and uses the plain MODEL "1" test.
            MMLBUText29_var1_Property = CxvPropertyDeclaration.Register("MMLBUText29_var1", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VELOCITY", IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.MODEL",Operator = CxvLogicalOperator.Equals,Value = "1"}});
            // The fitting group box has no DataPath. It is visible only when INTERPOLA equals "3",
            // and it is independent of MODEL.
            MMGroupBox_Fitting_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_Fitting_state", typeof (MMHycyc_Result_Summar_ViewModel), new CxvGroupBoxProperty(){ IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.INTERPOLA",Operator = CxvLogicalOperator.Equals,Value = "3"}});
            // The multi-map declares one variable, MMComboBoxFitting_var1, bound to BESTFIT. Each
            // option pairs a display text and an internal option identifier with the value it
            // assigns to that variable: Plitt "1", Rogers "2", Whiten "4", Molerus "8", Fabric
            // filter equation "16". For example, choosing Whiten sets BESTFIT to "4", which shows
            // the Type2 edits and hides the Type1 edits. The combo shares the INTERPOLA "3"
            // condition with the group box.
            MMComboBoxFitting_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxFitting_MultiMap", typeof (MMHycyc_Result_Summar_ViewModel), new CxvMultiMapProperty(){ Variables = {new CxvMultiMapVariable(){ Name="MMComboBoxFitting_var1",DataPath = "@main.Output.BESTFIT"}}, IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.Output.INTERPOLA",Operator = CxvLogicalOperator.Equals,Value = "3"}, Options = {new CxvMultiMapOption(){ Display = "Plitt",Value = "MMComboBoxFitting_MultiMapOption_1",Values = {new CxvMultiMapValue(){ Variable = "MMComboBoxFitting_var1",Value = "1",}},},new CxvMultiMapOption(){ Display = "Rogers",Value = "MMComboBoxFitting_MultiMapOption_2",Values = {new CxvMultiMapValue(){ Variable = "MMComboBoxFitting_var1",Value = "2",}},},new CxvMultiMapOption(){ Display = "Whiten",Value = "MMComboBoxFitting_MultiMapOption_3",Values = {new CxvMultiMapValue(){ Variable = "MMComboBoxFitting_var1",Value = "4",}},},new CxvMultiMapOption(){ Display = "Molerus",Value = "MMComboBoxFitting_MultiMapOption_4",Values = {new CxvMultiMapValue(){ Variable = "MMComboBoxFitting_var1",Value = "8",}},},new CxvMultiMapOption(){ Display = "Fabric filter equation",Value = "MMComboBoxFitting_MultiMapOption_5",Values = {new CxvMultiMapValue(){ Variable = "MMComboBoxFitting_var1",Value = "16",}},},}});
            // Type1 edits show when BESTFIT is "1", "2" or "8", which are the Plitt, Rogers and
            // Molerus codes from the combo box. Tracing BESTFIT "8": the third Or test matches, so
            // FIT_D50 is shown here. The Type2 condition tests only "4", so the Type2 D50 edit is
            // hidden.
            MMVariableEdit_Type1D50_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1D50", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FIT_D50", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "2"},new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "8"}}}});
            // FIT_ALPHA in the Type1 set uses the identical BESTFIT "1", "2" or "8" Or, so it
            // always appears or disappears together with the Type1 D50 edit.
            MMVariableEdit_Type1alpha_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1alpha", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FIT_ALPHA", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "2"},new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "8"}}}});
            // FIT_OFFSET completes the Type1 trio. Its condition is the same three-way Or, so all
            // three Type1 edits stay in step.
            MMVariableEdit_Type1offfines_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1offfines", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FIT_OFFSET", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "1"},new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "2"},new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "8"}}}});
            // The Type2 edits use an Or containing one test, which is equivalent to BESTFIT equal
            // to "4" alone. BESTFIT "16" matches neither this test nor the Type1 tests, so
            // choosing the fabric filter option shows no fitting-parameter edit at all. The combo
            // box itself still shows, provided INTERPOLA is "3".
            MMVariableEdit_Type2D50Beta_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2D50Beta", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FIT_D50", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "4"}}}});
            // The Type2 FIT_ALPHA edit uses the same single BESTFIT "4" condition, so it shares
            // visibility with the other Type2 edits.
            MMVariableEdit_Type2alpha_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2alpha", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FIT_ALPHA", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "4"}}}});
            // The Type2 FIT_OFFSET edit reads the same path as its Type1 counterpart. Because
            // BESTFIT cannot be "4" and one of "1", "2" or "8" at once, the two offset edits are
            // never visible together.
            MMVariableEdit_Type2offfines_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2offfines", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FIT_OFFSET", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "4"}}}});
            // FIT_BETA is declared only for BESTFIT "4". It is the one parameter that appears when
            // switching from a Type1 fit to Whiten, alongside the reused D50, alpha and offset
            // paths.
            MMVariableEdit_Type2Beta_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2Beta", typeof (MMHycyc_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FIT_BETA", IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.Or,SubConditions = {new CxvLogicalTest{DataPath = "@main.Output.BESTFIT",Operator = CxvLogicalOperator.Equals,Value = "4"}}}});
        }
    }
}
