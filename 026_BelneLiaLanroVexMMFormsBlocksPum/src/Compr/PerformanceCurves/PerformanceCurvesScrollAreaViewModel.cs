/*
 * Binds a performance-curve input section to data paths under @main.Input and keeps its captions
 * in step with the chosen curve format. Static declarations tie each exposed property to one path:
 * a row per curve point in a table, a flow-unit choice, six polynomial or flow values, and eight
 * head-correlation coefficients shown in a conditional group. Two logical flags test OPT_CFORMAT
 * for "TABLE" or "POLY". When the base class calls OnUpdateData, UpdateCaptions reads OPT_CFORMAT
 * and DEP_VAR again and sets the caption properties from localized resources. Each caption change
 * raises a property-change notification.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr.PerformanceCurves
{
    /// <summary>
    /// Two kinds of members sit side by side. The captions are plain fields set in code and
    /// announced by OnPropertyChanged. The other properties are static CxvPropertyDeclaration
    /// registrations, read through GetValue and typed as object. The declarations are per type, not
    /// per instance, so editing one changes it for every instance of this view model.
    /// </summary>
    public class PerformanceCurvesScrollAreaViewModel : MMViewModel
    {
        /// <summary>
        /// Backing field for the first table column header. It stays null until UpdateCaptions
        /// meets OPT_CFORMAT "TABLE" with a DEP_VAR it recognizes.
        /// </summary>
        private string _TableColumn1Caption;
        /// <summary>
        /// The setter raises the notification on every assignment, even if the text is unchanged,
        /// so each data update with the same inputs notifies again.
        /// </summary>
        public string TableColumn1Caption
        {
            get { return _TableColumn1Caption; }
            set
            {
                _TableColumn1Caption = value;
                OnPropertyChanged("TableColumn1Caption");
            }
        }
        /// <summary>
        /// Backing field for the table title. Only the TABLE branch of UpdateCaptions writes it,
        /// together with TableColumn1Caption.
        /// </summary>
        private string _tableCaption;
        /// <summary>
        /// The setter notifies on every assignment, using the literal name "TableCaption". A rename
        /// must change that string too, or bindings stop refreshing.
        /// </summary>
        public string TableCaption
        {
            get { return _tableCaption; }
            set
            {
                _tableCaption = value;
                OnPropertyChanged("TableCaption");
            }
        }
        /// <summary>
        /// Item view model for one row of TableScrollArea. Each instance pairs a dependent-variable
        /// point from the DataPara tree with a flow point from the FlowPara tree, both under the
        /// matching PerCurPoint node.
        /// </summary>
        public class TableScrollAreaViewModel : MMViewModel
        {
            /// <summary>
            /// Read-only row identifier, exposed as an Id on the same PerCurPoint node as
            /// PerCurTableValue.
            /// </summary>
            public object PerCurTableID { get { return GetValue(PerCurTableID_Property); } }
            /// <summary>
            /// Same data path as PerCurTableID, but it does not set ExposeAs or IsReadOnly. The
            /// identifier and the editable entry therefore come from one node.
            /// </summary>
            public object PerCurTableValue { get { return GetValue(PerCurTableValue_Property); } }
            public object FlowTableValue { get { return GetValue(FlowTableValue_Property); } }
            /// <summary>
            /// The ExposeAs and IsReadOnly settings apply only to this declaration, not to the
            /// other two in the row.
            /// </summary>
            public static readonly CxvPropertyDeclaration PerCurTableID_Property = CxvPropertyDeclaration.Register("PerCurTableID", typeof(TableScrollAreaViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Id,
                DataPath = "@main.Input.@DataPara.@CurvePara.@PerCurPoint",
                IsReadOnly = true,
            });
            /// <summary>
            /// The path must stay identical to PerCurTableID_Property's, or the row's id and value
            /// would refer to different nodes.
            /// </summary>
            public static readonly CxvPropertyDeclaration PerCurTableValue_Property = CxvPropertyDeclaration.Register("PerCurTableValue", typeof(TableScrollAreaViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.@DataPara.@CurvePara.@PerCurPoint"
            });
            public static readonly CxvPropertyDeclaration FlowTableValue_Property = CxvPropertyDeclaration.Register("FlowTableValue", typeof(TableScrollAreaViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.@FlowPara.@CurvePara.@PerCurPoint"
            });
        }
        /// <summary>
        /// True when OPT_CFORMAT equals "TABLE". This is the same literal UpdateCaptions compares
        /// against, so a change to one must be matched in the other or the visible section and its
        /// captions will disagree.
        /// </summary>
        public static CxvPropertyDeclaration IsTable_Property = CxvPropertyDeclaration.Register("IsTable", typeof(PerformanceCurvesScrollAreaViewModel), new CxvLogicalProperty
        {
            DataPath = "@main.Input.OPT_CFORMAT",
            Operator = CxvLogicalOperator.Equal,
            Value = "TABLE"
        });
        /// <summary>
        /// Returned as object from GetValue, so callers that need a bool must convert it.
        /// </summary>
        public object IsTable { get { return GetValue(IsTable_Property); } }
        public static readonly CxvPropertyDeclaration TableScrollArea_Property = CxvPropertyDeclaration.Register("TableScrollArea", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVectorProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                Parameter = "CurvePara",
                Operator = CxvLogicalOperator.DoesNotExist
            },
            ItemType = typeof(TableScrollAreaViewModel),
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@main.Input.@DataPara.@CurvePara",
                Name = "PerCurPoint"
            }
        });
        /// <summary>
        /// Gives the row collection to the view. Its length follows the PerCurPoint child count and
        /// is not stored here.
        /// </summary>
        public object TableScrollArea { get { return GetValue(TableScrollArea_Property); } }
        /// <summary>
        /// Maps the flow-unit combo box to the single variable EF_FLOW_UNIT. Each option has a
        /// display text and an internal key (MultiMapOption_1 to _40). Picking an option writes its
        /// Values entry to the variable: picking "gal/min" stores "GAL/MIN". The stored code is the
        /// upper-case form of the display text. A new unit needs all three parts and a unique key.
        /// </summary>
        public static readonly CxvPropertyDeclaration ActualFlowUnits_Property = CxvPropertyDeclaration.Register("ActualFlowUnits", typeof(PerformanceCurvesScrollAreaViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable { Name = "MMComboBox26_var1", DataPath = "@main.Input.EF_FLOW_UNIT" } },
            Options =
        {
            new CxvMultiMapOption { Display = "cum/sec", Value = "MMComboBox26_MultiMapOption_1",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUM/SEC" } }
            },
            new CxvMultiMapOption { Display = "cuft/hr", Value = "MMComboBox26_MultiMapOption_2",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUFT/HR" } }
            },
            new CxvMultiMapOption { Display = "l/min", Value = "MMComboBox26_MultiMapOption_3",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "L/MIN" } }
            },
            new CxvMultiMapOption { Display = "gal/min", Value = "MMComboBox26_MultiMapOption_4",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "GAL/MIN" } }
            },
            new CxvMultiMapOption { Display = "gal/hr", Value = "MMComboBox26_MultiMapOption_5",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "GAL/HR" } }
            },
            new CxvMultiMapOption { Display = "bbl/day", Value = "MMComboBox26_MultiMapOption_6",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "BBL/DAY" } }
            },
            new CxvMultiMapOption { Display = "cum/hr", Value = "MMComboBox26_MultiMapOption_7",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUM/HR" } }
            },
            new CxvMultiMapOption { Display = "cuft/min", Value = "MMComboBox26_MultiMapOption_8",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUFT/MIN" } }
            },
            new CxvMultiMapOption { Display = "bbl/hr", Value = "MMComboBox26_MultiMapOption_9",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "BBL/HR" } }
            },
            new CxvMultiMapOption { Display = "cuft/sec", Value = "MMComboBox26_MultiMapOption_10",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUFT/SEC" } }
            },
            new CxvMultiMapOption { Display = "cum/day", Value = "MMComboBox26_MultiMapOption_11",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUM/DAY" } }
            },
            new CxvMultiMapOption { Display = "cum/year", Value = "MMComboBox26_MultiMapOption_12",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUM/YEAR" } }
            },
            new CxvMultiMapOption { Display = "l/hr", Value = "MMComboBox26_MultiMapOption_13",
                      Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "L/HR" } }
            },
            new CxvMultiMapOption { Display = "kbbl/day", Value = "MMComboBox26_MultiMapOption_14",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "KBBL/DAY" } }
            },
            new CxvMultiMapOption { Display = "MMcuft/hr", Value = "MMComboBox26_MultiMapOption_15",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MMCUFT/HR" } }
            },
            new CxvMultiMapOption { Display = "MMcuft/day", Value = "MMComboBox26_MultiMapOption_16",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MMCUFT/DAY" } }
            },
            new CxvMultiMapOption { Display = "Mcuft/day", Value = "MMComboBox26_MultiMapOption_17",
                      Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MCUFT/DAY" } }
            },
            new CxvMultiMapOption { Display = "l/sec", Value = "MMComboBox26_MultiMapOption_18",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "L/SEC" } }
            },
            new CxvMultiMapOption { Display = "l/day", Value = "MMComboBox26_MultiMapOption_19",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "L/DAY" } }
            },
            new CxvMultiMapOption { Display = "cum/min", Value = "MMComboBox26_MultiMapOption_20",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUM/MIN" } }
            },
            new CxvMultiMapOption { Display = "kcum/sec", Value = "MMComboBox26_MultiMapOption_21",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "KCUM/SEC" } }
            },
            new CxvMultiMapOption { Display = "kcum/hr", Value = "MMComboBox26_MultiMapOption_22",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "KCUM/HR" } }
            },
            new CxvMultiMapOption { Display = "kcum/day", Value = "MMComboBox26_MultiMapOption_23",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "KCUM/DAY" } }
            },
            new CxvMultiMapOption { Display = "Mcum/hr", Value = "MMComboBox26_MultiMapOption_24",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MCUM/HR" } }
            },
            new CxvMultiMapOption { Display = "Mcum/day", Value = "MMComboBox26_MultiMapOption_25",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MCUM/DAY" } }
            },
            new CxvMultiMapOption { Display = "Mcum/sec", Value = "MMComboBox26_MultiMapOption_26",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MCUM/SEC" } }
            },
            new CxvMultiMapOption { Display = "ACFM", Value = "MMComboBox26_MultiMapOption_27",
                      Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "ACFM" } }
            },
            new CxvMultiMapOption { Display = "cuft/day", Value = "MMComboBox26_MultiMapOption_28",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUFT/DAY" } }
            },
            new CxvMultiMapOption { Display = "Mcuft/min", Value = "MMComboBox26_MultiMapOption_29",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MCUFT/MIN" } }
            },
            new CxvMultiMapOption { Display = "Mcuft/hr", Value = "MMComboBox26_MultiMapOption_30",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MCUFT/HR" } }
            },
            new CxvMultiMapOption { Display = "MMcuft/hr", Value = "MMComboBox26_MultiMapOption_31",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MMCUFT/HR" } }
            },
            new CxvMultiMapOption { Display = "Mgal/min", Value = "MMComboBox26_MultiMapOption_32",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MGAL/MIN" } }
            },
            new CxvMultiMapOption { Display = "MMgal/min", Value = "MMComboBox26_MultiMapOption_33",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MMGAL/MIN" } }
            },
            new CxvMultiMapOption { Display = "Mgal/hr", Value = "MMComboBox26_MultiMapOption_34",
                Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MGAL/HR" } }
            },
            new CxvMultiMapOption { Display = "MMgal/hr", Value = "MMComboBox26_MultiMapOption_35",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MMGAL/HR" } }
            },
            new CxvMultiMapOption { Display = "Mbbl/hr", Value = "MMComboBox26_MultiMapOption_36",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MBBL/HR" } }
            },
            new CxvMultiMapOption { Display = "MMbbl/hr", Value = "MMComboBox26_MultiMapOption_37",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MMBBL/HR" } }
            },
            new CxvMultiMapOption { Display = "Mbbl/day", Value = "MMComboBox26_MultiMapOption_38",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MBBL/DAY" } }
            },
            new CxvMultiMapOption { Display = "MMbbl/day", Value = "MMComboBox26_MultiMapOption_39",
                Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "MMBBL/DAY" } }
            },
            new CxvMultiMapOption { Display = "cum/oper-year", Value = "MMComboBox26_MultiMapOption_40",
            Values = { new CxvMultiMapValue { Variable = "MMComboBox26_var1", Value = "CUM/OPER-YEAR" } }
            },
        }
        });
        /// <summary>
        /// Current unit selection, resolved through the multi-map declaration above.
        /// </summary>
        public object ActualFlowUnits { get { return GetValue(ActualFlowUnits_Property); } }
        /// <summary>
        /// Backing field for the polynomial section title. Only the POLY branch of UpdateCaptions
        /// writes it.
        /// </summary>
        private string _polyCaption;
        /// <summary>
        /// The setter notifies on every assignment, under the literal name "PolyCaption".
        /// </summary>
        public string PolyCaption
        {
            get { return _polyCaption; }
            set
            {
                _polyCaption = value;
                OnPropertyChanged("PolyCaption");
            }
        }
        /// <summary>
        /// True when OPT_CFORMAT equals "POLY". It is the counterpart of IsTable_Property and reads
        /// the same variable, so at most one of the two holds at a time.
        /// </summary>
        public static CxvPropertyDeclaration IsPoly_Property = CxvPropertyDeclaration.Register("IsPoly", typeof(PerformanceCurvesScrollAreaViewModel), new CxvLogicalProperty
        {
            DataPath = "@main.Input.OPT_CFORMAT",
            Operator = CxvLogicalOperator.Equal,
            Value = "POLY"
        });
        public object IsPoly { get { return GetValue(IsPoly_Property); } }
        public static readonly CxvPropertyDeclaration Coeffa_Property = CxvPropertyDeclaration.Register("Coeffa", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@onePara.@CurvePara", }
        );
        public object Coeffa { get { return GetValue(Coeffa_Property); } }
        public static readonly CxvPropertyDeclaration Coeffb_Property = CxvPropertyDeclaration.Register("Coeffb", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@twoPara.@CurvePara"
        });
        public object Coeffb { get { return GetValue(Coeffb_Property); } }
        public static readonly CxvPropertyDeclaration Coeffc_Property = CxvPropertyDeclaration.Register("Coeffc", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@threePara.@CurvePara"
        });
        public object Coeffc { get { return GetValue(Coeffc_Property); } }
        public static readonly CxvPropertyDeclaration Coeffd_Property = CxvPropertyDeclaration.Register("Coeffd", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@fourPara.@CurvePara"
        });
        public object Coeffd { get { return GetValue(Coeffd_Property); } }
        public static readonly CxvPropertyDeclaration SurgeFlow_Property = CxvPropertyDeclaration.Register("SurgeFlow", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@fivePara.@CurvePara"
        });
        public object SurgeFlow { get { return GetValue(SurgeFlow_Property); } }
        public static readonly CxvPropertyDeclaration StonewallFlow_Property = CxvPropertyDeclaration.Register("StonewallFlow", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@sixPara.@CurvePara"
        });
        public object StonewallFlow { get { return GetValue(StonewallFlow_Property); } }
        public static readonly CxvPropertyDeclaration HeadCorrelationCoef_state_Property = CxvPropertyDeclaration.Register("HeadCorrelationCoef_state", typeof(PerformanceCurvesScrollAreaViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CHCORR" },
            IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CHCORR" }
        });
        /// <summary>
        /// Bound by the view to the group holding CoefficientC1 to CoefficientC8.
        /// </summary>
        public object HeadCorrelationCoef_state { get { return GetValue(HeadCorrelationCoef_state_Property); } }
        public static readonly CxvPropertyDeclaration CoefficientC1_Property = CxvPropertyDeclaration.Register("CoefficientC1", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HCORR_COEF1"
        });
        public object CoefficientC1 { get { return GetValue(CoefficientC1_Property); } }
        public static readonly CxvPropertyDeclaration CoefficientC2_Property = CxvPropertyDeclaration.Register("CoefficientC2", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HCORR_COEF2"
        });
        public object CoefficientC2 { get { return GetValue(CoefficientC2_Property); } }
        public static readonly CxvPropertyDeclaration CoefficientC3_Property = CxvPropertyDeclaration.Register("CoefficientC3", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HCORR_COEF3"
        });
        public object CoefficientC3 { get { return GetValue(CoefficientC3_Property); } }
        public static readonly CxvPropertyDeclaration CoefficientC4_Property = CxvPropertyDeclaration.Register("CoefficientC4", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HCORR_COEF4"
        });
        public object CoefficientC4 { get { return GetValue(CoefficientC4_Property); } }
        public static readonly CxvPropertyDeclaration CoefficientC5_Property = CxvPropertyDeclaration.Register("CoefficientC5", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HCORR_COEF5"
        });
        public object CoefficientC5 { get { return GetValue(CoefficientC5_Property); } }
        public static readonly CxvPropertyDeclaration CoefficientC6_Property = CxvPropertyDeclaration.Register("CoefficientC6", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HCORR_COEF6"
        });
        public object CoefficientC6 { get { return GetValue(CoefficientC6_Property); } }
        /// <summary>
        /// This field has no underscore before "Property", unlike its neighbours. The registered
        /// name "CoefficientC7" and the getter below both refer to it, so a rename must update
        /// both.
        /// </summary>
        public static readonly CxvPropertyDeclaration CoefficientC7Property = CxvPropertyDeclaration.Register("CoefficientC7", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HCORR_COEF7"
        });
        public object CoefficientC7 { get { return GetValue(CoefficientC7Property); } }
        /// <summary>
        /// The field name has an extra leading "M", but it registers "CoefficientC8". The
        /// CoefficientC8 getter reads this field.
        /// </summary>
        public static readonly CxvPropertyDeclaration MCoefficientC8_Property = CxvPropertyDeclaration.Register("CoefficientC8", typeof(PerformanceCurvesScrollAreaViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.HCORR_COEF8"
        });
        public object CoefficientC8 { get { return GetValue(MCoefficientC8_Property); } }
        /// <summary>
        /// The only per-update work here is refreshing captions. The registered properties are not
        /// copied or refreshed in this override.
        /// </summary>
        protected override void OnUpdateData()
        {
            UpdateCaptions();
        }
        /// <summary>
        /// Reads OPT_CFORMAT and DEP_VAR as strings and compares them with exact, case-sensitive
        /// literals. TABLE mode sets the table title and column header, and POLY mode sets only the
        /// polynomial title. If the format or DEP_VAR matches no branch, no caption is assigned and
        /// earlier values stay. After a switch from TABLE to POLY, for example, TableCaption still
        /// holds its last TABLE text.
        /// </summary>
        private void UpdateCaptions()
        {
            // Both reads use the "value" field of the node, turned into a string so it can be
            // compared with the literals below.
            var optCformat = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_CFORMAT", "value"));
            var depVar = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.DEP_VAR", "value"));
            // Example: OPT_CFORMAT "TABLE" with DEP_VAR "POWER" takes this branch and then the
            // POWER case. The table gets the power-vs-flow title and a "Power" column header.
            if (optCformat == "TABLE")
            {
                // The six DEP_VAR codes here (HEAD, HEAD-COEF, POWER, PRES, PRAT, DELP) are the
                // same ones the POLY branch checks. A new code must be added to both branches.
                if (depVar == "HEAD")
                {
                    // The title and column header are always set as a pair within each case.
                    TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Head_vs_flow_tables;

                    // The header of the dependent-variable column.
                    TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Head;
                }
                else if (depVar == "HEAD-COEF")
                {
                    // The title and header for head coefficient.
                    TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Heat_Coeff_vs_flow_tables;

                    TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Head_Coef;
                }
                else if (depVar == "POWER")
                {

                    // The power case.
                    TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Power_vs_flow_tables;

                    TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Power;
                }
                else if (depVar == "PRES")
                {
                    // The discharge-pressure case.
                    TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Dis_Pressure_vs_flow_tables;

                    TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Dis_Pressure;
                }
                else if (depVar == "PRAT")
                {
                    // The pressure-ratio case.
                    TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Pre_Ratio_vs_flow_tables;

                    TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Pres_Ratio;
                }
                else if (depVar == "DELP")
                {
                    // The pressure-change case, the last one checked.
                    TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Pres_Change_vs_flow_tables;

                    TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Pres_Change;
                }
            }
            else if (optCformat == "POLY")
            {
                // The polynomial view has no column header, so only PolyCaption is set here.
                // TableCaption and TableColumn1Caption keep whatever they held before.
                if (depVar == "HEAD")
                {
                    // The title for head against flow.
                    PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Head_vs_flow_polonomials;
                }
                else if (depVar == "HEAD-COEF")
                {

                    // The title for head coefficient against flow.
                    PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Head_Coeff_vs_flow_polynomials;

                }
                else if (depVar == "POWER")
                {

                    // The title for power against flow.
                    PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Power_vs_flow_polynomials;

                }
                else if (depVar == "PRES")
                {

                    // The title for discharge pressure against flow.
                    PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Dis_Pressure_vs_flow_polynomials;

                }
                else if (depVar == "PRAT")
                {

                    // The title for pressure ratio against flow.
                    PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Pres_Ratio_vs_flow_polynomials;

                }
                else if (depVar == "DELP")
                {

                    // The title for pressure change against flow. An unknown DEP_VAR leaves
                    // PolyCaption unchanged.
                    PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Pres_Change_vs_flow_polynomials;
                }
            }
        }
    }
}
