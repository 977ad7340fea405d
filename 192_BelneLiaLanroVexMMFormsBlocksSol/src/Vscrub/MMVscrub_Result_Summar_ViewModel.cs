/*
 * Exposes values read from paths under @main.Output as read-only view-model values for a summary
 * tab page, and ties each value to a visibility rule evaluated from other output fields. Each
 * static field registers a declaration through CxvPropertyDeclaration.Register, giving the
 * property name, this owning type and a CxvVariableProperty or CxvGroupBoxProperty. That property
 * object carries an optional DataPath and an IsVisibleCondition tree of CxvLogicalTest nodes. Each
 * instance property hands its declaration to the inherited GetValue, so the declaration is the one
 * place where the source path and the visibility rule live. TYPE splits the rows into two sets,
 * one shown when TYPE is not "2" and the other only when it is "2", while SHAPE, MODEL, ESTMETHOD
 * and DFLAG narrow single rows further; no setter exists, so nothing here writes back to the data.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;


namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    /// <summary>
    /// Adds nothing beyond the declarations and getters below; all other behaviour comes from
    /// MMTabPageViewModel.
    /// </summary>
    public class MMVscrub_Result_Summar_ViewModel : MMTabPageViewModel
    {
        #region Fields

        /// <summary>
        /// Has no DataPath, so this declaration carries only a visibility rule for the label that
        /// goes with the DIAM value below. The And node needs both sub-tests to pass: TYPE "1" with
        /// SHAPE "0" shows the label, TYPE "2" hides it whatever SHAPE is, and TYPE "0" with SHAPE
        /// "1" also hides it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutThroatDiam_label_state_Property = CxvPropertyDeclaration.Register("lbtuOutThroatDiam_label_state", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.And,
                SubConditions =
                {
                    new CxvLogicalTest()
                    {
                        // Test values are written as strings, such as "2" here, and each sub-test
                        // names its own DataPath; the parent And node has no DataPath and only
                        // combines the results.
                        DataPath = @"@main.Output.TYPE",
                        Operator = CxvLogicalOperator.NotEqual,
                        Value = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.SHAPE",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "0",
                    },
                },
            },
        });
        /// <summary>
        /// Reads DIAM and repeats the label's condition word for word, so the label and its value
        /// appear and vanish together; a change to one condition needs the same change to the
        /// other.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutThroatDiam_ThroatDia_Property = CxvPropertyDeclaration.Register("lbtuOutThroatDiam_ThroatDia", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.DIAM",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.And,
                SubConditions =
                {
                    new CxvLogicalTest()
                    {
                        // Same TYPE sub-test as the label above; keeping the two in step stops the
                        // label or the number from showing alone.
                        DataPath = @"@main.Output.TYPE",
                        Operator = CxvLogicalOperator.NotEqual,
                        Value = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.SHAPE",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "0",
                    },
                },
            },
        });
        /// <summary>
        /// Shows on SHAPE "1" alone, with no TYPE sub-test, so unlike the SHAPE "0" row above, this
        /// label and its value stay visible even when TYPE is "2".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutThroatDia_label_state_Property = CxvPropertyDeclaration.Register("lbtuOutThroatDia_label_state", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.SHAPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "1",
            },
        });
        /// <summary>
        /// Reads OUTSIDE_DIAM under the same SHAPE "1" rule as its label. With SHAPE "1" this row
        /// and the INSIDE_DIAM row both show while the SHAPE "0" DIAM row hides, so the two
        /// diameter layouts are never on screen together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutThroatDia_var1_Property = CxvPropertyDeclaration.Register("lbtuOutThroatDia_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.OUTSIDE_DIAM",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.SHAPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "1",
            },
        });
        /// <summary>
        /// Label-only declaration that shares the SHAPE "1" rule with the outside-diameter pair
        /// above and the INSIDE_DIAM value below.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInThroatDia_label_state_Property = CxvPropertyDeclaration.Register("lbtuInThroatDia_label_state", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.SHAPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "1",
            },
        });
        /// <summary>
        /// Reads INSIDE_DIAM; its visibility matches its label exactly, as in each label and value
        /// pair in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInThroatDia_var1_Property = CxvPropertyDeclaration.Register("lbtuInThroatDia_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.INSIDE_DIAM",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.SHAPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "1",
            },
        });
        /// <summary>
        /// Uses GreaterThan against "1" rather than Equal, so any SHAPE above 1 shows the width
        /// row. With SHAPE "2" only the width row appears; with SHAPE "3" the width and height rows
        /// both appear, since 3 is above 1 and also equals 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuThroatWid_label_state_Property = CxvPropertyDeclaration.Register("lbtuThroatWid_label_state", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.SHAPE",
                Operator = CxvLogicalOperator.GreaterThan,
                Value = "1",
            },
        });
        /// <summary>
        /// Reads WIDTH under the same GreaterThan rule as its label; SHAPE "0" or "1" hides it and
        /// leaves the diameter rows above to show the throat.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuThroatWid_var1_Property = CxvPropertyDeclaration.Register("lbtuThroatWid_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.WIDTH",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.SHAPE",
                Operator = CxvLogicalOperator.GreaterThan,
                Value = "1",
            },
        });
        /// <summary>
        /// Label for HEIGHT, shown only when SHAPE equals "3"; every SHAPE value that shows this
        /// row also shows the width row.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuThroatHt_label_state_Property = CxvPropertyDeclaration.Register("lbtuThroatHt_label_state", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.SHAPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "3",
            },
        });
        /// <summary>
        /// Reads HEIGHT under the same Equal "3" rule as its label.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuThroatHt_var1_Property = CxvPropertyDeclaration.Register("lbtuThroatHt_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.HEIGHT",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.SHAPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "3",
            },
        });
        /// <summary>
        /// Combines TYPE not "2" with MODEL "1". For example, TYPE "0" with MODEL "1" shows the
        /// length label, while TYPE "0" with MODEL "0", or TYPE "2" with MODEL "1", hides it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutThroatLen_label_state_Property = CxvPropertyDeclaration.Register("lbtuOutThroatLen_label_state", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.And,
                SubConditions =
                {
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.TYPE",
                        Operator = CxvLogicalOperator.NotEqual,
                        Value = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.MODEL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    },
                },
            },
        });
        /// <summary>
        /// Reads LENGTH under the same And rule as its label; the LIQ_RATIO row further down uses
        /// this rule too, so those three rows appear together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutThroatLen_ThrtLen_Property = CxvPropertyDeclaration.Register("lbtuOutThroatLen_ThrtLen", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.LENGTH",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.And,
                SubConditions =
                {
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.TYPE",
                        Operator = CxvLogicalOperator.NotEqual,
                        Value = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.MODEL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    },
                },
            },
        });
        /// <summary>
        /// From here the value rows carry only the single TYPE not "2" test and do not depend on
        /// SHAPE or MODEL. PDRP shows for any TYPE other than "2", such as "0" or "1", and hides
        /// for "2".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPresDrop_PresDrop_Property = CxvPropertyDeclaration.Register("lbtuPresDrop_PresDrop", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.PDRP",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        /// <summary>
        /// Reads SAUTER_DIAM under the plain TYPE not "2" rule. The velocity, efficiency, load and
        /// ratio rows that follow use the same rule, except LIQ_RATIO.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSauMnDia_MeanDia_Property = CxvPropertyDeclaration.Register("lbtuSauMnDia_MeanDia", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.SAUTER_DIAM",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        public static readonly CxvPropertyDeclaration lbtuGasVel_GasVel_Property = CxvPropertyDeclaration.Register("lbtuGasVel_GasVel", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.VELOCITY",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        /// <summary>
        /// EFF_OUT has the same visibility as PDRP, SAUTER_DIAM and VELOCITY, so all of these
        /// vanish together once TYPE becomes "2".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuColEff_ColEff_Property = CxvPropertyDeclaration.Register("lbtuColEff_ColEff", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.EFF_OUT",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        /// <summary>
        /// LOAD_IN and the LOAD_OUT row below are declared separately but have identical rules;
        /// changing one condition without the other would let one load show without its
        /// counterpart.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLoadIn_var1_Property = CxvPropertyDeclaration.Register("lbtuLoadIn_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.LOAD_IN",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        public static readonly CxvPropertyDeclaration lbtuLoadOut_var1_Property = CxvPropertyDeclaration.Register("lbtuLoadOut_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.LOAD_OUT",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        /// <summary>
        /// VOL_RATIO and the MASS_RATIO row after it follow the same TYPE not "2" rule.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVolRatio_var1_Property = CxvPropertyDeclaration.Register("lbtuVolRatio_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.VOL_RATIO",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        public static readonly CxvPropertyDeclaration lbtuMassRatio_var1_Property = CxvPropertyDeclaration.Register("lbtuMassRatio_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.MASS_RATIO",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        /// <summary>
        /// Reads GAS_VEL, a different path from the VELOCITY read by the GasVel row above, although
        /// both rows share the TYPE not "2" rule.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRelGasVel_var1_Property = CxvPropertyDeclaration.Register("lbtuRelGasVel_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.GAS_VEL",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        /// <summary>
        /// Reads LIQ_RATIO, but unlike the neighbouring ratio rows it also needs MODEL "1", which
        /// matches the throat length rule. With TYPE "0" and MODEL "0", the VOL_RATIO and
        /// MASS_RATIO rows show while this one hides.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCalcVelratio_var1_Property = CxvPropertyDeclaration.Register("lbtuCalcVelratio_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.LIQ_RATIO",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.And,
                SubConditions =
                {
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.TYPE",
                        Operator = CxvLogicalOperator.NotEqual,
                        Value = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.MODEL",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    },
                },
            },
        });
        /// <summary>
        /// NUMBER shows under TYPE not "2" alone, whatever MODEL and ESTMETHOD hold.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNumNoz_var1_Property = CxvPropertyDeclaration.Register("lbtuNumNoz_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.NUMBER",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        /// <summary>
        /// Reads FEED_FLOW only when TYPE is not "2" and ESTMETHOD is "1"; ESTMETHOD appears in no
        /// other condition in this class, so it controls this row alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMassFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuMassFlow_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.FEED_FLOW",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.And,
                SubConditions =
                {
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.TYPE",
                        Operator = CxvLogicalOperator.NotEqual,
                        Value = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.ESTMETHOD",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    },
                },
            },
        });
        /// <summary>
        /// Reads PDROP, a different path from the PDRP read by the PresDrop row, under the same
        /// TYPE not "2" rule.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPdropNoz_var1_Property = CxvPropertyDeclaration.Register("lbtuPdropNoz_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.PDROP",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.NotEqual,
                Value = "2",
            },
        });
        /// <summary>
        /// Registers a CxvGroupBoxProperty instead of a CxvVariableProperty and sets no DataPath,
        /// so it supplies the visibility of a group box rather than a value; the box shows only for
        /// TYPE "0".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_1_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_1_state", typeof(MMVscrub_Result_Summar_ViewModel), new CxvGroupBoxProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "0",
            },
        });
        /// <summary>
        /// Shows only for TYPE "1", so the two group boxes never show together; for TYPE "2"
        /// neither box is visible, and the TYPE "2" rows below take their place.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_2_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_2_state", typeof(MMVscrub_Result_Summar_ViewModel), new CxvGroupBoxProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "1",
            },
        });
        /// <summary>
        /// Inverts the TYPE test of the rows above: SOLD_RECOV shows only when TYPE equals "2". For
        /// any TYPE value, rows from this set and rows from the TYPE not "2" set therefore never
        /// show together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText30_var1_Property = CxvPropertyDeclaration.Register("MMLBUText30_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.SOLD_RECOV",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "2",
            },
        });
        /// <summary>
        /// FLUD_RECOV uses the same TYPE equal "2" rule, and the load rows through SOLD_LOAD share
        /// it unchanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText31_var1_Property = CxvPropertyDeclaration.Register("MMLBUText31_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.FLUD_RECOV",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "2",
            },
        });
        public static readonly CxvPropertyDeclaration MMLBUText32_var1_Property = CxvPropertyDeclaration.Register("MMLBUText32_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.FLUD_LOAD",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "2",
            },
        });
        public static readonly CxvPropertyDeclaration MMLBUText33_var1_Property = CxvPropertyDeclaration.Register("MMLBUText33_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.SOLD_LOAD",
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.Output.TYPE",
                Operator = CxvLogicalOperator.Equal,
                Value = "2",
            },
        });
        /// <summary>
        /// Reads D50 only when TYPE is "2" and DFLAG is "1"; with TYPE "2" and DFLAG "0", the
        /// recovery and load rows show but this one hides.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText34_var1_Property = CxvPropertyDeclaration.Register("MMLBUText34_var1", typeof(MMVscrub_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Output.D50",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.And,
                SubConditions =
                {
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.TYPE",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = @"@main.Output.DFLAG",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    },
                },
            },
        });
        #endregion

        #region Properties

        /// <summary>
        /// Each property below is getter-only, typed object, and returns GetValue for its matching
        /// declaration. The string passed to Register is the same text as the property name in
        /// every case, so a rename needs both changed together.
        /// </summary>
        public object lbtuOutThroatDiam_label_state
        {
            get { return GetValue(lbtuOutThroatDiam_label_state_Property); }
        }

        public object lbtuOutThroatDiam_ThroatDia
        {
            get { return GetValue(lbtuOutThroatDiam_ThroatDia_Property); }
        }

        public object lbtuOutThroatDia_label_state
        {
            get { return GetValue(lbtuOutThroatDia_label_state_Property); }
        }

        public object lbtuOutThroatDia_var1
        {
            get { return GetValue(lbtuOutThroatDia_var1_Property); }
        }

        public object lbtuInThroatDia_label_state
        {
            get { return GetValue(lbtuInThroatDia_label_state_Property); }
        }

        public object lbtuInThroatDia_var1
        {
            get { return GetValue(lbtuInThroatDia_var1_Property); }
        }

        public object lbtuThroatWid_label_state
        {
            get { return GetValue(lbtuThroatWid_label_state_Property); }
        }

        public object lbtuThroatWid_var1
        {
            get { return GetValue(lbtuThroatWid_var1_Property); }
        }

        public object lbtuThroatHt_label_state
        {
            get { return GetValue(lbtuThroatHt_label_state_Property); }
        }

        public object lbtuThroatHt_var1
        {
            get { return GetValue(lbtuThroatHt_var1_Property); }
        }

        public object lbtuOutThroatLen_label_state
        {
            get { return GetValue(lbtuOutThroatLen_label_state_Property); }
        }

        public object lbtuOutThroatLen_ThrtLen
        {
            get { return GetValue(lbtuOutThroatLen_ThrtLen_Property); }
        }

        public object lbtuPresDrop_PresDrop
        {
            get { return GetValue(lbtuPresDrop_PresDrop_Property); }
        }

        public object lbtuSauMnDia_MeanDia
        {
            get { return GetValue(lbtuSauMnDia_MeanDia_Property); }
        }

        public object lbtuGasVel_GasVel
        {
            get { return GetValue(lbtuGasVel_GasVel_Property); }
        }

        public object lbtuColEff_ColEff
        {
            get { return GetValue(lbtuColEff_ColEff_Property); }
        }

        public object lbtuLoadIn_var1
        {
            get { return GetValue(lbtuLoadIn_var1_Property); }
        }

        public object lbtuLoadOut_var1
        {
            get { return GetValue(lbtuLoadOut_var1_Property); }
        }

        public object lbtuVolRatio_var1
        {
            get { return GetValue(lbtuVolRatio_var1_Property); }
        }

        public object lbtuMassRatio_var1
        {
            get { return GetValue(lbtuMassRatio_var1_Property); }
        }

        public object lbtuRelGasVel_var1
        {
            get { return GetValue(lbtuRelGasVel_var1_Property); }
        }

        public object lbtuCalcVelratio_var1
        {
            get { return GetValue(lbtuCalcVelratio_var1_Property); }
        }

        public object lbtuNumNoz_var1
        {
            get { return GetValue(lbtuNumNoz_var1_Property); }
        }

        public object lbtuMassFlow_var1
        {
            get { return GetValue(lbtuMassFlow_var1_Property); }
        }

        public object lbtuPdropNoz_var1
        {
            get { return GetValue(lbtuPdropNoz_var1_Property); }
        }

        /// <summary>
        /// Returns the group box state rather than a data value, since its declaration has no
        /// DataPath.
        /// </summary>
        public object MMGroupBox_1_state
        {
            get { return GetValue(MMGroupBox_1_state_Property); }
        }

        public object MMGroupBox_2_state
        {
            get { return GetValue(MMGroupBox_2_state_Property); }
        }

        public object MMLBUText30_var1
        {
            get { return GetValue(MMLBUText30_var1_Property); }
        }

        public object MMLBUText31_var1
        {
            get { return GetValue(MMLBUText31_var1_Property); }
        }

        public object MMLBUText32_var1
        {
            get { return GetValue(MMLBUText32_var1_Property); }
        }

        public object MMLBUText33_var1
        {
            get { return GetValue(MMLBUText33_var1_Property); }
        }

        public object MMLBUText34_var1
        {
            // Like the other getters it adds no logic, so any change to what D50 shows, or when it
            // shows, belongs in its declaration above.
            get { return GetValue(MMLBUText34_var1_Property); }
        }

        #endregion
    }
}
