/*
 * Declares the read-only bindings of a classifier result summary tab. Each static declaration
 * registers a descriptor against this view model type, and each instance property hands its
 * declaration to the inherited GetValue. A descriptor names an output value under the
 * "@main.Output" path, a visibility test on other output values, or both. The visibility tests
 * gate rows on the FLGVEL, METHOD, FLGWD and FLGAREA outputs, and a fitting group on INTERPOLA.
 * Inside that group a combo box ties BESTFIT to one of five options, and BESTFIT in turn decides
 * which of two sets of fit parameter edits passes its test.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    /// <summary>
    /// Class MMClassifier_Result_Summary_ViewModel.
    /// </summary>
    public class MMClassifier_Result_Summary_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Being static readonly, each declaration is registered once, when the type is
        /// initialised, and is shared by every instance. The name comes from nameof of the matching
        /// property, so renaming the property keeps the registered name in step. The descriptor
        /// binds this declaration to the EFFICIENCY output. Every later declaration follows the
        /// same three arguments: property name, this owning type, then a descriptor.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText1_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.EFFICIENCY"
                });
        /// <summary>
        /// Read-only: the getter passes its own static declaration to GetValue from
        /// MMTabPageViewModel and returns the result typed as object. Pairing a getter with the
        /// wrong declaration would compile and quietly return another row's output.
        /// </summary>
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);

        /// <summary>
        /// Binds FEED_DIAM. Like the other rows from 1 to 6, it has no visibility condition
        /// attached in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText2_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FEED_DIAM"
                });
        public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);

        /// <summary>
        /// Binds COARSE_D50, and the next declaration binds FINES_D50. The paths are plain strings,
        /// so swapping the two would swap the values of rows 3 and 4 with nothing here to catch it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText3_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.COARSE_D50"
                });
        public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText4_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FINES_D50"
                });
        public object MMLBUText4_var1 => GetValue(MMLBUText4_var1_Property);

        /// <summary>
        /// LOAD_IN here and LOAD_OUT in the next declaration are plain value bindings without a
        /// condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText5_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LOAD_IN"
                });
        public object MMLBUText5_var1 => GetValue(MMLBUText5_var1_Property);

        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText6_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LOAD_OUT"
                });
        public object MMLBUText6_var1 => GetValue(MMLBUText6_var1_Property);

        /// <summary>
        /// The row 7 label declaration has a visibility test but no data path: FLGVEL must equal
        /// "1". For example, FLGVEL "1" passes the Equal test and "0" fails it. The compared value
        /// is written as a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_label_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText7_label_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Output.FLGVEL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1"
                    }
                });
        /// <summary>
        /// The label getter has no output path behind its declaration, so only the base class
        /// decides what GetValue returns for it.
        /// </summary>
        public object MMLBUText7_label_state => GetValue(MMLBUText7_label_state_Property);

        /// <summary>
        /// The row 7 value binds VELOCITY2 under its own copy of the label's FLGVEL test. The two
        /// test objects are separate instances, so editing the flag or value in one leaves the
        /// other unchanged, and label and value can drift apart.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText7_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VELOCITY2",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Output.FLGVEL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1"
                    }
                });
        public object MMLBUText7_var1 => GetValue(MMLBUText7_var1_Property);

        /// <summary>
        /// The row 8 label has an empty descriptor, with neither a data path nor a visibility
        /// condition. This differs from the label declarations of row 7 and rows 11 to 14.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_label_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText8_label_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                });
        public object MMLBUText8_label_state => GetValue(MMLBUText8_label_state_Property);

        /// <summary>
        /// Binds QCALC with no condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText8_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.QCALC"
                });
        public object MMLBUText8_var1 => GetValue(MMLBUText8_var1_Property);

        /// <summary>
        /// Rows 9 and 10 repeat the row 8 shape: an empty label descriptor followed by a value
        /// binding without a condition. Here that binding is B_TEMP, and for row 10 it is B_PRES.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_label_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText9_label_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                });
        public object MMLBUText9_label_state => GetValue(MMLBUText9_label_state_Property);

        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText9_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.B_TEMP"
                });
        public object MMLBUText9_var1 => GetValue(MMLBUText9_var1_Property);

        /// <summary>
        /// Row 10 label: another empty descriptor, matching rows 8 and 9.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_label_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText10_label_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                });
        public object MMLBUText10_label_state => GetValue(MMLBUText10_label_state_Property);

        /// <summary>
        /// Binds B_PRES with no condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText10_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.B_PRES"
                });
        public object MMLBUText10_var1 => GetValue(MMLBUText10_var1_Property);

        /// <summary>
        /// The parent test of the row 11 label holds no data path of its own. It combines two
        /// sub-conditions with And, so METHOD must equal "2" and FLGWD must equal "1".
        /// `SubConditions = { ... }` adds to the collection the object already holds rather than
        /// assigning a new one, so CxvLogicalTest must create that collection itself. Example:
        /// METHOD "2" with FLGWD "0" passes the first test, fails the second, and the And fails.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_label_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText11_label_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                // First operand: METHOD equal to "2". The same METHOD test recurs
                                // in every row from 11 to 14.
                                DataPath = "@main.Output.METHOD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.FLGWD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            }
                        },
                        Operator = CxvLogicalOperator.And,
                    }
                });
        public object MMLBUText11_label_state => GetValue(MMLBUText11_label_state_Property);

        /// <summary>
        /// The row 11 value binds LENGTH under a separate copy of the label's And test. Both copies
        /// must be edited together to keep label and value gated on the same outputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText11_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.LENGTH",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.METHOD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.FLGWD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            }
                        },
                        Operator = CxvLogicalOperator.And,
                    }
                });
        public object MMLBUText11_var1 => GetValue(MMLBUText11_var1_Property);

        /// <summary>
        /// The row 12 label uses the same METHOD and FLGWD pair as row 11. Rows 11 and 12 therefore
        /// pass or fail together only while all four copies of that test stay identical.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_label_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText12_label_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.METHOD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.FLGWD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            }
                        },
                        Operator = CxvLogicalOperator.And,
                    }
                });
        public object MMLBUText12_label_state => GetValue(MMLBUText12_label_state_Property);

        /// <summary>
        /// Binds WIDTH under the fourth copy of the METHOD and FLGWD test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText12_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.WIDTH",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.METHOD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.FLGWD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            }
                        },
                        Operator = CxvLogicalOperator.And,
                    }
                });
        public object MMLBUText12_var1 => GetValue(MMLBUText12_var1_Property);

        /// <summary>
        /// Row 13 replaces FLGWD with FLGAREA: it needs METHOD "2" and FLGAREA "1". Example: METHOD
        /// "2", FLGWD "1" and FLGAREA "0" lets rows 11 and 12 pass while row 13 fails, because its
        /// second operand compares "0" with "1".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_label_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText13_label_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                // Same METHOD operand as rows 11 and 12. Only the second operand
                                // differs.
                                DataPath = "@main.Output.METHOD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.FLGAREA",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            }
                        },
                        Operator = CxvLogicalOperator.And,
                    }
                });
        public object MMLBUText13_label_state => GetValue(MMLBUText13_label_state_Property);

        /// <summary>
        /// Binds AREA_CALC under a copy of the same METHOD and FLGAREA pair as its label.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText13_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.AREA_CALC",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.METHOD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.FLGAREA",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            }
                        },
                        Operator = CxvLogicalOperator.And,
                    }
                });
        public object MMLBUText13_var1 => GetValue(MMLBUText13_var1_Property);

        /// <summary>
        /// The row 14 label wraps a single sub-condition in an And. The only test it holds is
        /// METHOD equal to "2", so unlike rows 11 to 13 it checks no second flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_label_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText14_label_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                // Adding a second test here, as rows 11 to 13 do, would narrow
                                // only the label. The value declaration below holds its own copy,
                                // which would need the same change.
                                DataPath = "@main.Output.METHOD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                        },
                        Operator = CxvLogicalOperator.And,
                    }
                });
        public object MMLBUText14_label_state => GetValue(MMLBUText14_label_state_Property);

        /// <summary>
        /// Binds PDROP under a copy of the single METHOD test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMLBUText14_var1),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.PDROP",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.METHOD",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                        },
                        Operator = CxvLogicalOperator.And,
                    }
                });
        public object MMLBUText14_var1 => GetValue(MMLBUText14_var1_Property);

        /// <summary>
        /// The group box declaration uses CxvGroupBoxProperty rather than CxvVariableProperty. It
        /// carries only a visibility test: INTERPOLA equal to "3".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_Fitting_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMGroupBox_Fitting_state),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Output.INTERPOLA",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "3"
                    },
                });
        public object MMGroupBox_Fitting_state => GetValue(MMGroupBox_Fitting_state_Property);

        /// <summary>
        /// The combo box declaration holds a list of named variables, each bound to an output path,
        /// and a list of options. Each option lists values for those variables by name. Its
        /// visibility test is a separate copy of the group box's INTERPOLA test, so both must
        /// change together if the gate changes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxFitting_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMComboBoxFitting_MultiMap),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Options reach BESTFIT through this name. Every option's Variable
                            // string must equal it exactly, and it is a plain string not tied by
                            // nameof, so renaming it here without also renaming all five option
                            // entries breaks the link.
                            Name = "MMComboBoxFitting_var1",
                            DataPath = "@main.Output.BESTFIT",
                        },
                    },
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Output.INTERPOLA",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "3"
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The first option's Display string is the text shown for it, and its
                            // Value string identifies it among the options. Its single entry pairs
                            // the variable with "1".
                            Display = "Plitt",
                            Value = "MMComboBoxFitting_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBoxFitting_var1",
                                    Value = "1"
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Rogers",
                            Value = "MMComboBoxFitting_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The second option pairs BESTFIT with "2". The codes run 1,
                                    // 2, 4, 8, 16 rather than 1 to 5, so from the third option on
                                    // the option position and its code differ.
                                    Variable = "MMComboBoxFitting_var1",
                                    Value = "2"
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Whiten",
                            Value = "MMComboBoxFitting_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The third option pairs BESTFIT with "4", the only code the
                                    // Type2 edits below test for.
                                    Variable = "MMComboBoxFitting_var1",
                                    Value = "4"
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Molerus",
                            Value = "MMComboBoxFitting_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The fourth option pairs BESTFIT with "8", which joins "1"
                                    // and "2" in the Type1 edits' Or tests.
                                    Variable = "MMComboBoxFitting_var1",
                                    Value = "8"
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Fabric filter equation",
                            Value = "MMComboBoxFitting_MultiMapOption_5",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The fifth option pairs BESTFIT with "16". No fit parameter
                                    // edit in this class tests for "16", so with that value none
                                    // of the seven edit conditions passes.
                                    Variable = "MMComboBoxFitting_var1",
                                    Value = "16"
                                },
                            },
                        },
                    },
                });
        /// <summary>
        /// Returns whatever GetValue yields for the combo box declaration.
        /// </summary>
        public object MMComboBoxFitting_MultiMap => GetValue(MMComboBoxFitting_MultiMap_Property);

        /// <summary>
        /// The Type1 D50 edit binds FIT_D50 and is gated by an Or of three Equal tests on BESTFIT.
        /// These match the codes of the first, second and fourth options. Example: BESTFIT "2"
        /// fails the first test and passes the second, so the Or passes. BESTFIT "4" fails all
        /// three.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1D50_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMVariableEdit_Type1D50),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FIT_D50",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "8"
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                    }
                });
        public object MMVariableEdit_Type1D50 => GetValue(MMVariableEdit_Type1D50_Property);

        /// <summary>
        /// Type1 alpha binds FIT_ALPHA under a copy of the same three-way Or. All three Type1 edits
        /// need identical lists to pass or fail together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1alpha_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMVariableEdit_Type1alpha),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FIT_ALPHA",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "8"
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                    }
                });
        public object MMVariableEdit_Type1alpha => GetValue(MMVariableEdit_Type1alpha_Property);

        /// <summary>
        /// Type1 offset binds FIT_OFFSET. The Type2 offset edit further down binds the same output,
        /// and only the BESTFIT tests tell the two edits apart.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1offfines_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMVariableEdit_Type1offfines),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FIT_OFFSET",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "2"
                            },
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "8"
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                    }
                });
        public object MMVariableEdit_Type1offfines => GetValue(MMVariableEdit_Type1offfines_Property);

        /// <summary>
        /// The Type2 edits test BESTFIT for "4" alone, through an Or with one sub-condition. This
        /// one binds the same FIT_D50 output as the Type1 D50 edit. Every test is Equal on one
        /// BESTFIT value, so no single value passes both the Type1 and Type2 tests. Example:
        /// BESTFIT "4" fails the Type1 Or but passes here, while "8" passes the Type1 Or and fails
        /// here.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2D50Beta_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMVariableEdit_Type2D50Beta),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FIT_D50",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "4"
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                    }
                });
        public object MMVariableEdit_Type2D50Beta => GetValue(MMVariableEdit_Type2D50Beta_Property);

        /// <summary>
        /// Binds FIT_ALPHA under the Type2 test, sharing its output with the Type1 alpha edit.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2alpha_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMVariableEdit_Type2alpha),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FIT_ALPHA",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "4"
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                    }
                });
        public object MMVariableEdit_Type2alpha => GetValue(MMVariableEdit_Type2alpha_Property);

        /// <summary>
        /// Binds FIT_OFFSET under the Type2 test. Adding a code to this Or without removing it from
        /// the Type1 lists would let both offset edits pass at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2offfines_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMVariableEdit_Type2offfines),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FIT_OFFSET",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "4"
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                    }
                });
        public object MMVariableEdit_Type2offfines => GetValue(MMVariableEdit_Type2offfines_Property);

        /// <summary>
        /// Only this edit binds FIT_BETA, and like the rest of the Type2 set it is gated on BESTFIT
        /// "4".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2Beta_Property =
            CxvPropertyDeclaration.Register(
                nameof(MMVariableEdit_Type2Beta),
                typeof(MMClassifier_Result_Summary_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FIT_BETA",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        SubConditions =
                        {
                            new CxvLogicalTest
                            {
                                DataPath = "@main.Output.BESTFIT",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "4"
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                    }
                });
        /// <summary>
        /// Like every other member here, this getter has no setter, so nothing in this class writes
        /// an output value.
        /// </summary>
        public object MMVariableEdit_Type2Beta => GetValue(MMVariableEdit_Type2Beta_Property);
    }
}
