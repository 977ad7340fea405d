/*
 * Publishes a fixed set of read-only values for a tab page, each bound to one field under
 * @main.Output and paired with a visibility test on other @main.Output fields. Each entry has two
 * parts: a static CxvPropertyDeclaration registered against this class with a DataPath and an
 * IsVisibleCondition, and an instance property that reads the value back through GetValue with
 * that declaration. Nothing in this class sets a value or evaluates a test; the declarations only
 * describe them. Most tests key off TYPE, MODE and LEGACY, with NWASH, DFLAG and QFLAG each used
 * by only some entries, so entries fall into groups that appear together for the same combination
 * of those fields.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
    /// <summary>
    /// Adds no fields of its own beyond the static declarations; each value comes from GetValue on
    /// the MMTabPageViewModel base. Adding an entry takes two edits that must agree: a static field
    /// registered with a DataPath and a condition, and a getter that passes that same field to
    /// GetValue. A getter pointing at another entry's declaration would compile but read the wrong
    /// value.
    /// </summary>
    public class MMFilter_Result_Summar_ViewModel : MMTabPageViewModel
    {

        #region Dependency Properties Declaration
        /// <summary>
        /// Each getter is declared above the static field it reads. This works because static
        /// readonly fields are initialized before any instance member of the class can run. There
        /// is no setter, so callers cannot assign the value through this property. Its content
        /// comes only from the registered DataPath.
        /// </summary>
        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// The string passed to Register repeats the property name, here and in every later entry.
        /// Keep the two identical when renaming. This entry is visible only when LEGACY matches
        /// "1". With LEGACY "0" it is hidden, and MMLBUText2_var1 can appear instead. Those two can
        /// never show together, because LEGACY cannot match "1" and "0" at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PDROP_CALC", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "1" } });

        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// An And test whose two subtests must both pass: TYPE must not match "0", and LEGACY must
        /// match "0". Example: TYPE "2" with LEGACY "0" passes both, so the entry is shown. With
        /// TYPE "0", the first subtest fails and the entry stays hidden whatever LEGACY holds.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOT_AREA", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText18_var1
        {
            get { return this.GetValue(MMLBUText18_var1_Property); }
        }

        /// <summary>
        /// Four subtests, all required: TYPE is neither "0" nor "3", LEGACY is "0", and MODE is
        /// "0". MMLBUText3_var1 through MMLBUText6_var1 repeat this same base and add an NWASH test
        /// on top. Example: TYPE "3" fails the second subtest, so the entry is hidden even when
        /// LEGACY and MODE are both "0".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property = CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.EFF_FAREA", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "3" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Uses the base condition of MMLBUText18_var1 plus NWASH Greater "0". The next two entries
        /// raise that threshold to "1" and then "2", so they appear in a stack. Example: with NWASH
        /// 2 and the base satisfied, this entry and MMLBUText4_var1 pass, while MMLBUText5_var1
        /// fails because 2 is not greater than 2. With NWASH 0, all three are hidden.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.EFF_WAREA1", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "3" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.NWASH", Operator = CxvLogicalOperator.Greater, Value = "0" } } } });

        public object MMLBUText4_var1
        {
            get { return this.GetValue(MMLBUText4_var1_Property); }
        }

        /// <summary>
        /// Same as the previous entry except for NWASH Greater "1". It therefore needs an NWASH of
        /// at least 2 to appear, alongside MMLBUText3_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.EFF_WAREA2", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "3" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.NWASH", Operator = CxvLogicalOperator.Greater, Value = "1" } } } });

        public object MMLBUText5_var1
        {
            get { return this.GetValue(MMLBUText5_var1_Property); }
        }

        /// <summary>
        /// Same base with NWASH Greater "2", the highest threshold of the three. Example: NWASH 3
        /// shows this entry and both entries before it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.EFF_WAREA3", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "3" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.NWASH", Operator = CxvLogicalOperator.Greater, Value = "2" } } } });

        public object MMLBUText6_var1
        {
            get { return this.GetValue(MMLBUText6_var1_Property); }
        }

        /// <summary>
        /// Its condition is identical to that of MMLBUText3_var1: the base plus NWASH Greater "0".
        /// The two entries therefore show and hide together. Editing one condition without the
        /// other would separate them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.WASH_RATIO", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.DoesNotMatch, Value = "3" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.NWASH", Operator = CxvLogicalOperator.Greater, Value = "0" } } } });

        public object MMLBUText7_var1
        {
            get { return this.GetValue(MMLBUText7_var1_Property); }
        }

        /// <summary>
        /// Needs TYPE to match "3" and MODE to match "0". The MMLBUText18_var1 group excludes TYPE
        /// "3", so under MODE "0" this entry appears in exactly the TYPE case where that group is
        /// hidden. It does not test LEGACY.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MIN_CTHICK", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "3" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText8_var1
        {
            get { return this.GetValue(MMLBUText8_var1_Property); }
        }

        /// <summary>
        /// Nests an Or inside the And. Either LEGACY matches "1" or MODE matches "0", and in
        /// addition TYPE must be greater than "0". Example: LEGACY "0", MODE "1", TYPE "2" fails
        /// the Or, so the entry is hidden. LEGACY "1", MODE "1", TYPE "2" passes the Or through
        /// LEGACY, so it is shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CAKE_THICK_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { Operator = CxvLogicalOperator.Or, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "0" } } }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } } } });

        public object MMLBUText9_var1
        {
            get { return this.GetValue(MMLBUText9_var1_Property); }
        }

        /// <summary>
        /// A single test with no And wrapper: TYPE Greater "0". MMLBUText12_var1, 15, 16, 17 and 20
        /// use this same single test, so all of them appear or disappear together as TYPE crosses
        /// that value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.POROSITY_C", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } });

        public object MMLBUText10_var1
        {
            get { return this.GetValue(MMLBUText10_var1_Property); }
        }

        /// <summary>
        /// Needs TYPE Greater "0" and LEGACY matching "0". MMLBUText21_var1 uses the same two
        /// subtests in the opposite order. Because both subtests must hold, the order does not
        /// change the outcome.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CAKE_RES_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText11_var1
        {
            get { return this.GetValue(MMLBUText11_var1_Property); }
        }

        /// <summary>
        /// Shares its single LEGACY "1" test with MMLBUText1_var1, MMLBUText13_var1 and
        /// MMLBUText19_var1. All four appear together when LEGACY matches "1" and are hidden
        /// otherwise.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FILTER_RES_C", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "1" } });

        public object MMLBUText12_var1
        {
            get { return this.GetValue(MMLBUText12_var1_Property); }
        }

        /// <summary>
        /// Has the same lone TYPE Greater "0" test as MMLBUText9_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CAKE_SFRAC", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } });

        public object MMLBUText13_var1
        {
            get { return this.GetValue(MMLBUText13_var1_Property); }
        }

        /// <summary>
        /// Shown only when LEGACY matches "1", the same as MMLBUText11_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CAKE_COMP_C", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "1" } });

        public object MMLBUText14_var1
        {
            get { return this.GetValue(MMLBUText14_var1_Property); }
        }

        /// <summary>
        /// Three subtests must all hold: LEGACY "0", MODE "0" and TYPE Greater "0". Example: LEGACY
        /// "0", MODE "0", TYPE "0" fails the last subtest, so the entry is hidden. Changing TYPE to
        /// "1" shows it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CAKE_SAT_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } } } });

        public object MMLBUText15_var1
        {
            get { return this.GetValue(MMLBUText15_var1_Property); }
        }

        /// <summary>
        /// Has the same lone TYPE Greater "0" test as MMLBUText9_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DIAM_PART_C", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } });

        public object MMLBUText16_var1
        {
            get { return this.GetValue(MMLBUText16_var1_Property); }
        }

        /// <summary>
        /// Has the same lone TYPE Greater "0" test as MMLBUText9_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SOLDEN", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } });

        public object MMLBUText17_var1
        {
            get { return this.GetValue(MMLBUText17_var1_Property); }
        }

        /// <summary>
        /// Has the same lone TYPE Greater "0" test as MMLBUText9_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SOLFOL", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } });

        public object MMLBUText19_var1
        {
            get { return this.GetValue(MMLBUText19_var1_Property); }
        }

        /// <summary>
        /// Another entry in the LEGACY "1" group, with no TYPE or MODE test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText19_var1_Property = CxvPropertyDeclaration.Register("MMLBUText19_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SURF_TEN", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "1" } });

        public object MMLBUText20_var1
        {
            get { return this.GetValue(MMLBUText20_var1_Property); }
        }

        /// <summary>
        /// Has the same lone TYPE Greater "0" test as MMLBUText9_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText20_var1_Property = CxvPropertyDeclaration.Register("MMLBUText20_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VILT_VFLOW", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } });

        public object MMLBUText21_var1
        {
            get { return this.GetValue(MMLBUText21_var1_Property); }
        }

        /// <summary>
        /// Needs LEGACY "0" and TYPE Greater "0". This is the same pair of subtests as
        /// MMLBUText10_var1, listed in the other order.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText21_var1_Property = CxvPropertyDeclaration.Register("MMLBUText21_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CAP_PRES_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" } } } });

        public object MMLBUText22_var1
        {
            get { return this.GetValue(MMLBUText22_var1_Property); }
        }

        /// <summary>
        /// Needs MODE "1" and TYPE "2". The four entries after it carry the identical pair of
        /// subtests, so the five form one group. Example: MODE "1" with TYPE "1" fails the TYPE
        /// subtest and hides the whole group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText22_var1_Property = CxvPropertyDeclaration.Register("MMLBUText22_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.BELT_LNGTH_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "2" } } } });

        public object MMLBUText23_var1
        {
            get { return this.GetValue(MMLBUText23_var1_Property); }
        }

        /// <summary>
        /// Belongs to the MODE "1", TYPE "2" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText23_var1_Property = CxvPropertyDeclaration.Register("MMLBUText23_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.BELT_SPEED_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "2" } } } });

        public object MMLBUText24_var1
        {
            get { return this.GetValue(MMLBUText24_var1_Property); }
        }

        /// <summary>
        /// Belongs to the MODE "1", TYPE "2" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText24_var1_Property = CxvPropertyDeclaration.Register("MMLBUText24_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FILT_AFRAC_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "2" } } } });

        public object MMLBUText25_var1
        {
            get { return this.GetValue(MMLBUText25_var1_Property); }
        }

        /// <summary>
        /// Belongs to the MODE "1", TYPE "2" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText25_var1_Property = CxvPropertyDeclaration.Register("MMLBUText25_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.WASH_AFRAC_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "2" } } } });

        public object MMLBUText26_var1
        {
            get { return this.GetValue(MMLBUText26_var1_Property); }
        }

        /// <summary>
        /// The last entry of the MODE "1", TYPE "2" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText26_var1_Property = CxvPropertyDeclaration.Register("MMLBUText26_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DELIQ_AFRAC_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "2" } } } });

        public object MMLBUText27_var1
        {
            get { return this.GetValue(MMLBUText27_var1_Property); }
        }

        /// <summary>
        /// Needs MODE "1" and TYPE "1", with no LEGACY test. It therefore appears for both LEGACY
        /// values, unlike the TYPE "1" entries below that also require LEGACY "0".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText27_var1_Property = CxvPropertyDeclaration.Register("MMLBUText27_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DIAM_CALC", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "1" } } } });

        public object MMLBUText28_var1
        {
            get { return this.GetValue(MMLBUText28_var1_Property); }
        }

        /// <summary>
        /// Has the same MODE "1", TYPE "1" pair as MMLBUText27_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText28_var1_Property = CxvPropertyDeclaration.Register("MMLBUText28_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.WIDTH_CALC", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "1" } } } });

        public object MMLBUText29_var1
        {
            get { return this.GetValue(MMLBUText29_var1_Property); }
        }

        /// <summary>
        /// Needs MODE "1", TYPE "1" and LEGACY "0". MMLBUText30_var1, 32 and 33 use this same
        /// three-part test. Example: MODE "1", TYPE "1", LEGACY "1" fails the LEGACY subtest, so
        /// this group is hidden while MMLBUText27_var1 and 28 still appear.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText29_var1_Property = CxvPropertyDeclaration.Register("MMLBUText29_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DRUM_DEPTH_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText30_var1
        {
            get { return this.GetValue(MMLBUText30_var1_Property); }
        }

        /// <summary>
        /// Belongs to the MODE "1", TYPE "1", LEGACY "0" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText30_var1_Property = CxvPropertyDeclaration.Register("MMLBUText30_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DRUM_SPEED_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText31_var1
        {
            get { return this.GetValue(MMLBUText31_var1_Property); }
        }

        /// <summary>
        /// Needs TYPE "1" and LEGACY "0", but has no MODE subtest, so it also appears under MODE
        /// "0". Example: TYPE "1", LEGACY "0", MODE "0" shows this entry and hides
        /// MMLBUText29_var1, which also requires MODE "1".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText31_var1_Property = CxvPropertyDeclaration.Register("MMLBUText31_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FDELIQ_ANG_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText32_var1
        {
            get { return this.GetValue(MMLBUText32_var1_Property); }
        }

        /// <summary>
        /// Belongs to the MODE "1", TYPE "1", LEGACY "0" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText32_var1_Property = CxvPropertyDeclaration.Register("MMLBUText32_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.WASH_ANG_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText33_var1
        {
            get { return this.GetValue(MMLBUText33_var1_Property); }
        }

        /// <summary>
        /// Belongs to the MODE "1", TYPE "1", LEGACY "0" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText33_var1_Property = CxvPropertyDeclaration.Register("MMLBUText33_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DELIQ_ANG_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } } } });

        public object MMLBUText34_var1
        {
            get { return this.GetValue(MMLBUText34_var1_Property); }
        }

        /// <summary>
        /// Needs MODE "1" and TYPE "3". The next two entries carry the same pair, so the three form
        /// one group. Together with MMLBUText7_var1, which needs TYPE "3" under MODE "0", they
        /// cover TYPE "3" for both MODE values.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText34_var1_Property = CxvPropertyDeclaration.Register("MMLBUText34_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DISC_SPEED_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "3" } } } });

        public object MMLBUText35_var1
        {
            get { return this.GetValue(MMLBUText35_var1_Property); }
        }

        /// <summary>
        /// Belongs to the MODE "1", TYPE "3" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText35_var1_Property = CxvPropertyDeclaration.Register("MMLBUText35_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.THEO_NDISC_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "3" } } } });

        public object MMLBUText36_var1
        {
            get { return this.GetValue(MMLBUText36_var1_Property); }
        }

        /// <summary>
        /// Belongs to the MODE "1", TYPE "3" group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText36_var1_Property = CxvPropertyDeclaration.Register("MMLBUText36_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.NDISC_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "3" } } } });

        public object MMLBUText37_var1
        {
            get { return this.GetValue(MMLBUText37_var1_Property); }
        }

        /// <summary>
        /// Brackets TYPE between two bounds: Greater "0" and Less "3". It also requires LEGACY "0"
        /// and MODE "1". Example: TYPE "3" fails the Less subtest and TYPE "0" fails the Greater
        /// subtest, while TYPE "2" passes both, so with LEGACY "0" and MODE "1" the entry is shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText37_var1_Property = CxvPropertyDeclaration.Register("MMLBUText37_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.WASH_LIQ_C", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.MODE", Operator = CxvLogicalOperator.Matches, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Greater, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Less, Value = "3" } } } });

        public object MMLBUText38_var1
        {
            get { return this.GetValue(MMLBUText38_var1_Property); }
        }

        /// <summary>
        /// Tests only LEGACY "0", without TYPE or MODE, so it appears for every TYPE once LEGACY
        /// matches "0". MMLBUText39_var1 has the identical test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText38_var1_Property = CxvPropertyDeclaration.Register("MMLBUText38_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SRECOVERY", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } });

        public object MMLBUText39_var1
        {
            get { return this.GetValue(MMLBUText39_var1_Property); }
        }

        /// <summary>
        /// Has the same lone LEGACY "0" test as MMLBUText38_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText39_var1_Property = CxvPropertyDeclaration.Register("MMLBUText39_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LRECOVERY", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.LEGACY", Operator = CxvLogicalOperator.Matches, Value = "0" } });

        public object MMLBUText40_var1
        {
            get { return this.GetValue(MMLBUText40_var1_Property); }
        }

        /// <summary>
        /// Shown only when TYPE matches "0". Most entries above this one require TYPE not "0" or
        /// Greater "0", so this entry and MMLBUText41_var1 take their place for that TYPE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText40_var1_Property = CxvPropertyDeclaration.Register("MMLBUText40_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CALSOLIDLD", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "0" } });

        public object MMLBUText41_var1
        {
            get { return this.GetValue(MMLBUText41_var1_Property); }
        }

        /// <summary>
        /// Has the same lone TYPE "0" test as MMLBUText40_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText41_var1_Property = CxvPropertyDeclaration.Register("MMLBUText41_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CALFLUIDLD", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "0" } });

        public object MMLBUText42_var1
        {
            get { return this.GetValue(MMLBUText42_var1_Property); }
        }

        /// <summary>
        /// Needs TYPE "0" and also DFLAG matching "1". Example: TYPE "0" with DFLAG "0" shows
        /// MMLBUText40_var1 and 41 but hides this entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText42_var1_Property = CxvPropertyDeclaration.Register("MMLBUText42_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEP_D50", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.DFLAG", Operator = CxvLogicalOperator.Matches, Value = "1" } } } });

        public object MMLBUText43_var1
        {
            get { return this.GetValue(MMLBUText43_var1_Property); }
        }

        /// <summary>
        /// Needs TYPE "0" and QFLAG matching "1". It does not test DFLAG, so this entry and
        /// MMLBUText42_var1 appear independently of each other. Example: TYPE "0", DFLAG "0", QFLAG
        /// "1" shows only this one of the two.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText43_var1_Property = CxvPropertyDeclaration.Register("MMLBUText43_var1", typeof(MMFilter_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QCALC", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Matches, Value = "0" }, new CxvLogicalTest { DataPath = "@main.Output.QFLAG", Operator = CxvLogicalOperator.Matches, Value = "1" } } } });


        #endregion Dependency Properties Declaration
    }
}
