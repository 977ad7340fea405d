/*
 * Serves a compressor regression results tab page by exposing values under "@main.Output" as
 * read-only properties, each registered as a static CxvPropertyDeclaration and read through
 * GetValue. Two curve parameters, curve1 and curve2, select an entry in the REG1_COEF1 and
 * REG2_COEF1 collections, and properties whose paths end in "@curve1" or "@curve2" show the
 * coefficients of that selected entry. Frame visibility is derived from REG1_CTYPE, with the
 * second frame's flag defined as the negation of the first's. On every data update, OnUpdateData
 * reads REG1_CTYPE and REG2_CTYPE and sets two localized caption strings, raising property-change
 * notifications for the view.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// Each bindable value is declared as a pair: a public static declaration that registers a
    /// name, this type and a property kind, and an instance getter that returns GetValue of that
    /// declaration as an untyped object. The name passed to Register comes from nameof of the
    /// getter, so renaming one keeps the two in step.
    /// </summary>
    public class MMcompr_Results_Regres_ViewModel : MMTabPageViewModel
    {
        #region Dynamic Properties

        /// <summary>
        /// Control numbers do not follow data order, so go by DataPath rather than the name when
        /// changing a binding. For example, MMTextBox27 reads REG_UNIT5, MMTextBox26 reads
        /// REG_UNIT2 and MMTextBox25 reads REG_UNIT1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox27_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox27_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG_UNIT5" });
        /// <summary>
        /// The getter returns object with no conversion, so formatting and type handling are left
        /// to whatever binds to it.
        /// </summary>
        public object MMTextBox27_var1 => GetValue(MMTextBox27_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox26_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox26_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG_UNIT2" });
        public object MMTextBox26_var1 => GetValue(MMTextBox26_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox25_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox25_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG_UNIT1" });
        public object MMTextBox25_var1 => GetValue(MMTextBox25_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox15_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.ECORR_COEF8" });
        public object MMTextBox15_var1 => GetValue(MMTextBox15_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox9_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.ECORR_COEF7" });
        public object MMTextBox9_var1 => GetValue(MMTextBox9_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox14_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.ECORR_COEF6" });
        public object MMTextBox14_var1 => GetValue(MMTextBox14_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox7_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.ECORR_COEF5" });
        public object MMTextBox7_var1 => GetValue(MMTextBox7_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox12_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.ECORR_COEF4" });
        public object MMTextBox12_var1 => GetValue(MMTextBox12_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox3_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.ECORR_COEF3" });
        public object MMTextBox3_var1 => GetValue(MMTextBox3_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox2_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.ECORR_COEF2" });
        public object MMTextBox2_var1 => GetValue(MMTextBox2_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox1_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.ECORR_COEF1" });
        public object MMTextBox1_var1 => GetValue(MMTextBox1_var1_Property);

        /// <summary>
        /// The eight HCORR_COEF paths are also fixed, with no curve parameter, and run from
        /// MMTextBox4 at HCORR_COEF1 to MMTextBox10 at HCORR_COEF8.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox4_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HCORR_COEF1" });
        public object MMTextBox4_var1 => GetValue(MMTextBox4_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox5_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HCORR_COEF2" });
        public object MMTextBox5_var1 => GetValue(MMTextBox5_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox11_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HCORR_COEF3" });
        public object MMTextBox11_var1 => GetValue(MMTextBox11_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox6_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HCORR_COEF4" });
        public object MMTextBox6_var1 => GetValue(MMTextBox6_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox13_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HCORR_COEF5" });
        public object MMTextBox13_var1 => GetValue(MMTextBox13_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox8_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HCORR_COEF6" });
        public object MMTextBox8_var1 => GetValue(MMTextBox8_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox16_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HCORR_COEF7" });
        public object MMTextBox16_var1 => GetValue(MMTextBox16_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox10_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HCORR_COEF8" });
        public object MMTextBox10_var1 => GetValue(MMTextBox10_var1_Property);
        #endregion

        #region Static Properties
        // Common to the viewmodel
        private string frmReg1Poly1Caption;
        /// <summary>
        /// Unlike the registered properties, this is a plain field-backed property. Its only
        /// assignment in this class is in OnUpdateData, so it stays null until an update finds both
        /// CTYPE values present and REG1_CTYPE greater than zero.
        /// </summary>
        public string FrmReg1Poly1Caption
        {
            get { return frmReg1Poly1Caption; }
            // The setter raises the change notification on every assignment, even when the text is
            // unchanged, so every qualifying update notifies the view again.
            set { frmReg1Poly1Caption = value; OnPropertyChanged(nameof(FrmReg1Poly1Caption)); }
        }
        private string frmReg1Poly2Caption;
        /// <summary>
        /// Caption for the second polynomial frame. It is set in the same branch as
        /// FrmReg1Poly1Caption and follows the same null-until-set rule.
        /// </summary>
        public string FrmReg1Poly2Caption
        {
            get { return frmReg1Poly2Caption; }
            set { frmReg1Poly2Caption = value; OnPropertyChanged(nameof(FrmReg1Poly2Caption)); }
        }

        // frmRegCoef1 properties
        public static readonly CxvPropertyDeclaration frmRegCoef1_curve2_Property = CxvPropertyDeclaration
            .Register(nameof(frmRegCoef1_curve2), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvParameterProperty { Parameter = "curve2" });
        public object frmRegCoef1_curve2 => GetValue(frmRegCoef1_curve2_Property);

        public static readonly CxvPropertyDeclaration frmRegCoef1_curve1_Property = CxvPropertyDeclaration
            .Register(nameof(frmRegCoef1_curve1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvParameterProperty { Parameter = "curve1" });
        public object frmRegCoef1_curve1 => GetValue(frmRegCoef1_curve1_Property);

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMLBUText2_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG_UNIT4" });
        /// <summary>
        /// REG_UNIT4 and REG_UNIT3 are read only by these two label properties. REG_UNIT2 and
        /// REG_UNIT1 are each read by two properties, a text box and a label.
        /// </summary>
        public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMLBUText1_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG_UNIT3" });
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);

        public static readonly CxvPropertyDeclaration advRegPloy2_var2_Property = CxvPropertyDeclaration
            .Register(nameof(advRegPloy2_var2), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvParameterProperty { Parameter = "curve2" });
        /// <summary>
        /// This parameter property is the target of advRegPloy2_var1's SelectedItemBinding, so it
        /// holds the curve chosen in the second collection.
        /// </summary>
        public object advRegPloy2_var2 => GetValue(advRegPloy2_var2_Property);

        /// <summary>
        /// Wraps the REG2_COEF1 collection. SelectedItemBinding is built as
        /// "advRegPloy2_var2.Value" using nameof, so it tracks a rename of that property.
        /// CreateNewPrompt supplies a literal prompt text and CreateNewPromptResourceKey names its
        /// localized resource.
        /// </summary>
        public static readonly CxvPropertyDeclaration advRegPloy2_var1_Property = CxvPropertyDeclaration
            .Register(nameof(advRegPloy2_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Output.REG2_COEF1",
                    SelectedItemBinding = $"{nameof(advRegPloy2_var2)}.Value",
                    CreateNewPrompt = "Curve No.:",
                    CreateNewPromptResourceKey = nameof(LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__)
                });
        public object advRegPloy2_var1 => GetValue(advRegPloy2_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox17_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG2_COEF2.@curve2" });
        public object MMTextBox17_var1 => GetValue(MMTextBox17_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox18_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox18_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG2_COEF3.@curve2" });
        public object MMTextBox18_var1 => GetValue(MMTextBox18_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox19_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox19_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG2_COEF4.@curve2" });
        public object MMTextBox19_var1 => GetValue(MMTextBox19_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox20_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox20_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG2_COEF1.@curve2" });
        /// <summary>
        /// REG2_COEF1 is also the collection behind advRegPloy2_var1. This box reads that same path
        /// indexed by the selected curve2.
        /// </summary>
        public object MMTextBox20_var1 => GetValue(MMTextBox20_var1_Property);

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMLBUText4_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG_UNIT2" });
        public object MMLBUText4_var1 => GetValue(MMLBUText4_var1_Property);

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMLBUText3_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG_UNIT1" });
        public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);

        public static readonly CxvPropertyDeclaration advRegPloy1_var2_Property = CxvPropertyDeclaration
            .Register(nameof(advRegPloy1_var2), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvParameterProperty { Parameter = "curve1" });
        /// <summary>
        /// Selection parameter for the first collection, referenced by advRegPloy1_var1's
        /// SelectedItemBinding.
        /// </summary>
        public object advRegPloy1_var2 => GetValue(advRegPloy1_var2_Property);

        /// <summary>
        /// Same arrangement as advRegPloy2_var1, but over REG1_COEF1 and the curve1 parameter. It
        /// uses a separate resource key (suffix _1), although the literal prompt text is identical.
        /// </summary>
        public static readonly CxvPropertyDeclaration advRegPloy1_var1_Property = CxvPropertyDeclaration
            .Register(nameof(advRegPloy1_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Output.REG1_COEF1",
                    SelectedItemBinding = $"{nameof(advRegPloy1_var2)}.Value",
                    CreateNewPrompt = "Curve No.:",
                    CreateNewPromptResourceKey = nameof(LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1)
                });
        public object advRegPloy1_var1 => GetValue(advRegPloy1_var1_Property);

        /// <summary>
        /// The REG1 boxes run in a different order from the REG2 group: MMTextBox21 reads COEF1, 22
        /// reads COEF4, 23 reads COEF3 and 24 reads COEF2, each indexed by curve1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox21_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox21_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG1_COEF1.@curve1" });
        public object MMTextBox21_var1 => GetValue(MMTextBox21_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox22_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox22_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG1_COEF4.@curve1" });
        public object MMTextBox22_var1 => GetValue(MMTextBox22_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox23_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox23_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG1_COEF3.@curve1" });
        public object MMTextBox23_var1 => GetValue(MMTextBox23_var1_Property);

        public static readonly CxvPropertyDeclaration MMTextBox24_var1_Property = CxvPropertyDeclaration
            .Register(nameof(MMTextBox24_var1), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.REG1_COEF2.@curve1" });
        public object MMTextBox24_var1 => GetValue(MMTextBox24_var1_Property);

        /// <summary>
        /// Logical property that compares REG1_CTYPE with 0 using Greater. This is the same
        /// condition as the objType1 &gt; 0 test in OnUpdateData, so the first frame is flagged
        /// visible exactly when its captions are assigned.
        /// </summary>
        public static CxvPropertyDeclaration IsfrmRegCoef1Visible_Property = CxvPropertyDeclaration
            .Register(nameof(IsfrmRegCoef1Visible), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvLogicalProperty { DataPath = "@main.Output.REG1_CTYPE", Operator = CxvLogicalOperator.Greater, Value = 0 });
        public object IsfrmRegCoef1Visible => GetValue(IsfrmRegCoef1Visible_Property);

        /// <summary>
        /// Built from the first flag's Value through PropertyPath rather than from data, and true
        /// when that Value equals false. For example, REG1_CTYPE = 0 makes the first flag false and
        /// this one true, while REG1_CTYPE = 2 makes the first true and this one false.
        /// </summary>
        public static CxvPropertyDeclaration IsfrmRegCoef2Visible_Property = CxvPropertyDeclaration
            .Register(nameof(IsfrmRegCoef2Visible), typeof(MMcompr_Results_Regres_ViewModel),
                new CxvLogicalProperty { PropertyPath = $"{nameof(IsfrmRegCoef1Visible)}.Value", Operator = CxvLogicalOperator.Equals, Value = false });
        public object IsfrmRegCoef2Visible => GetValue(IsfrmRegCoef2Visible_Property);
        #endregion

        #region Overrides

        /// <summary>
        /// Recomputes both captions after the base update on each data refresh. The captions are
        /// set only here, and only when the checks below pass.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // Both type codes are read from the "value" of their output paths. A missing or empty
            // entry comes back as null or DBNull.Value, which the next check tests for.
            object obj1 = ExpandDataPathAndGet("@main.Output.REG1_CTYPE", "value");
            object obj2 = ExpandDataPathAndGet("@main.Output.REG2_CTYPE", "value");
            // If either code is null or DBNull, nothing is assigned and the captions keep their
            // previous values, including null before the first successful update.
            if (obj1 != null && obj1 != DBNull.Value && obj2 != null && obj2 != DBNull.Value)
            {
                // These are unboxing casts, so each stored value must be a boxed int. A boxed
                // value of any other numeric type would throw InvalidCastException here.
                int objType1 = (int)obj1;
                int objType2 = (int)obj2;

                // A zero or negative REG1_CTYPE leaves both captions unchanged. This matches
                // IsfrmRegCoef1Visible being false for those values.
                if (objType1 > 0)
                { 
                    // Codes 1 through 6 each select a distinct caption. Any other positive code
                    // takes the default branch, which uses the same head-curve text as code 1; for
                    // example, REG1_CTYPE = 9 gives the head-curve caption.
                    switch (objType1)
                    {
                        case 1:
                            FrmReg1Poly1Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Head_curve;
                            break;
                        case 2:
                            FrmReg1Poly1Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Head_coefficient_curve;
                            break;
                        case 3:
                            FrmReg1Poly1Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Power_curve;
                            break;
                        case 4:
                            FrmReg1Poly1Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Discharge_pressure_curve;
                            break;
                        case 5:
                            FrmReg1Poly1Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Pressure_ratio_curve;
                            break;
                        case 6:
                            FrmReg1Poly1Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Pressure_change_curve;
                            break;
                        default:
                            FrmReg1Poly1Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Head_curve;
                            break;
                    }

                    // REG2_CTYPE is only looked at once REG1_CTYPE is positive, and only the value
                    // 3 is distinguished. For example, REG1_CTYPE = 2 with REG2_CTYPE = 3 gives
                    // the head-coefficient and power captions, while REG2_CTYPE = 0, 1 or 5 gives
                    // the efficiency caption.
                    if (objType2 == 3)
                    {
                        FrmReg1Poly2Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Power_curve;
                    }
                    else
                    {
                        // Every REG2_CTYPE other than 3, including zero and negative values, falls
                        // into this efficiency-curve caption.
                        FrmReg1Poly2Caption = LanroVex.Localization.Properties.Resources.MMcompr_Results_Regres_ViewModel_Efficiency_curve;
                    }
                }
            }
        }

        #endregion
    }
}
