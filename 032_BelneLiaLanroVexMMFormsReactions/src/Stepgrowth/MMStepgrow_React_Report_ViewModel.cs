/*
 * Exposes the options of a report tab page as read-only properties, each backed by a static
 * CxvPropertyDeclaration registered against this type and read back through GetValue. Ten of the
 * settings are checkboxes stored as YES/NO strings at data paths under @main.Input. Two are
 * drop-down multi-maps that turn a chosen display option into one coded value at a single data
 * path. One is a plain variable binding. The getters only read; none of them hold state of their
 * own.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
	public class MMStepgrow_React_Report_ViewModel : MMTabPageViewModel
	{
        /// <summary>
        /// The checkbox state is not stored as a boolean: checked writes the string YES to
        /// SUPRESS_WARN and unchecked writes NO, and every other checkbox declaration below follows
        /// the same pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSupress_var1_Property = CxvPropertyDeclaration.Register("chkSupress_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.SUPRESS_WARN",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        /// <summary>
        /// Returns object, not bool, so callers get whatever GetValue yields for the declaration
        /// rather than a typed flag.
        /// </summary>
        public object chkSupress_var1
        {
            get
            {
                return GetValue(chkSupress_var1_Property);
            }
        }

        /// <summary>
        /// Same YES/NO mapping as above, applied to USE_BULK.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkUseBulk_var1_Property = CxvPropertyDeclaration.Register("chkUseBulk_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.USE_BULK",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object chkUseBulk_var1
        {
            get
            {
                return GetValue(chkUseBulk_var1_Property);
            }
        }

        /// <summary>
        /// Each of the four options links a label, an option key of the form
        /// cboConcbasis_MultiMapOption_n and the coded value stored in CONC_BASIS through the
        /// single variable cboConcbasis_var1. For example, choosing "mmol/kg" selects option 4 and
        /// stores MMOL/KG. A new unit needs a new option with its own key and value here.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboConcbasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboConcbasis_MultiMap", typeof(MMStepgrow_React_Report_ViewModel), new CxvMultiMapProperty { Variables = {new CxvMultiMapVariable{Name = "cboConcbasis_var1", DataPath = "@main.Input.CONC_BASIS"}}, Options = {new CxvMultiMapOption{Display = "mol/l", Value = "cboConcbasis_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboConcbasis_var1", Value = "MOL/L"}}},new CxvMultiMapOption{Display = "mmol/l", Value = "cboConcbasis_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboConcbasis_var1", Value = "MMOL/L"}}},new CxvMultiMapOption{Display = "mol/kg", Value = "cboConcbasis_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "cboConcbasis_var1", Value = "MOL/KG"}}},new CxvMultiMapOption{Display = "mmol/kg", Value = "cboConcbasis_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "cboConcbasis_var1", Value = "MMOL/KG"}}}}, });

        public object cboConcbasis_MultiMap
        {
            get
            {
                return GetValue(cboConcbasis_MultiMap_Property);
            }
        }

        /// <summary>
        /// YES/NO checkbox bound to REARRANGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkReArrang_var1_Property = CxvPropertyDeclaration.Register("chkReArrang_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.REARRANGE",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object chkReArrang_var1
        {
            get
            {
                return GetValue(chkReArrang_var1_Property);
            }
        }

        /// <summary>
        /// Written as ChkEndGrp_var1 with a capital C, and the getter below uses the same spelling,
        /// so both must change together; the checkbox state is stored at EXCHANGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkEndGrp_var1_Property = CxvPropertyDeclaration.Register("ChkEndGrp_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.EXCHANGE",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object ChkEndGrp_var1
        {
            get
            {
                return GetValue(ChkEndGrp_var1_Property);
            }
        }

        /// <summary>
        /// YES/NO checkbox bound to REV_CONDENS.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRCond_var1_Property = CxvPropertyDeclaration.Register("chkRCond_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.REV_CONDENS",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object chkRCond_var1
        {
            get
            {
                return GetValue(chkRCond_var1_Property);
            }
        }

        /// <summary>
        /// Unlike the concentration-basis list, each option here also carries a DisplayResourceKey
        /// next to its literal Display text. The stored PHASE codes are L, V, L1 and L2; for
        /// example, choosing "Liquid-2" stores L2.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRxnPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboRxnPhase_MultiMap", typeof(MMStepgrow_React_Report_ViewModel), new CxvMultiMapProperty { Variables = {new CxvMultiMapVariable{Name = "cboRxnPhase_var1", DataPath = "@main.Input.PHASE"}}, Options = {new CxvMultiMapOption{Display = "Liquid", DisplayResourceKey="MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid",Value = "cboRxnPhase_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboRxnPhase_var1", Value = "L"}}},new CxvMultiMapOption{Display = "Vapor", DisplayResourceKey="MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Vapor",Value = "cboRxnPhase_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboRxnPhase_var1", Value = "V"}}},new CxvMultiMapOption{Display = "Liquid-1", DisplayResourceKey="MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid_1",Value = "cboRxnPhase_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "cboRxnPhase_var1", Value = "L1"}}},new CxvMultiMapOption{Display = "Liquid-2", DisplayResourceKey="MMStepgrow_React_Report_ViewModel__CxvMultiMapOption_Display_Liquid_2",Value = "cboRxnPhase_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "cboRxnPhase_var1", Value = "L2"}}}}, });

        public object cboRxnPhase_MultiMap
        {
            get
            {
                return GetValue(cboRxnPhase_MultiMap_Property);
            }
        }

        /// <summary>
        /// Plain variable binding with no value mapping, so whatever sits at OLIG_TOL is passed
        /// through unchanged, unlike the YES/NO checkboxes around it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.OLIG_TOL"
        });

        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// YES/NO checkbox stored at SOLVE_ZMOM; the generic control name says nothing about the
        /// setting, so the data path is the reliable guide.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.SOLVE_ZMOM",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object MMCheckBox2_var1
        {
            get
            {
                return GetValue(MMCheckBox2_var1_Property);
            }
        }

        /// <summary>
        /// YES/NO checkbox stored at RXN_DETAILS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.RXN_DETAILS",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object MMCheckBox1_var1
        {
            get
            {
                return GetValue(MMCheckBox1_var1_Property);
            }
        }

        /// <summary>
        /// YES/NO checkbox stored at RXN_SUMMARY.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRepSum_var1_Property = CxvPropertyDeclaration.Register("chkRepSum_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.RXN_SUMMARY",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object chkRepSum_var1
        {
            get
            {
                return GetValue(chkRepSum_var1_Property);
            }
        }

        /// <summary>
        /// YES/NO checkbox stored at REPORT.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRxnRep_var1_Property = CxvPropertyDeclaration.Register("chkRxnRep_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.REPORT",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object chkRxnRep_var1
        {
            get
            {
                return GetValue(chkRxnRep_var1_Property);
            }
        }

        /// <summary>
        /// YES/NO checkbox stored at CONDENSATION.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkFCond_var1_Property = CxvPropertyDeclaration.Register("chkFCond_var1", typeof(MMStepgrow_React_Report_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.CONDENSATION",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object chkFCond_var1
        {
            get
            {
                return GetValue(chkFCond_var1_Property);
            }
        }

    }
}
