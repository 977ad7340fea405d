/*
 * Declares the bindable inputs of a specifications tab page. There are ten properties, each a
 * static CxvPropertyDeclaration that binds one node under @main.Input and is read back through
 * GetValue. Most are plain variable properties, one is a yes/no check box, and only one carries an
 * enabling condition.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_NQCurve_Specif_ViewModel : MMTabPageViewModel 
    {
        public object MMComboBox1_var1 => GetValue(MMComboBox1_var1_Property);
        public object lbtu_Fstgopt_var1 => GetValue(lbtu_Fstgopt_var1_Property);
        public object spn_Fstgbot_var1 => GetValue(spn_Fstgbot_var1_Property);
        public object spn_Fstgtop_var1 => GetValue(spn_Fstgtop_var1_Property);
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);
        public object cboObjFn_var1 => GetValue(cboObjFn_var1_Property);
        public object chk_ntdescend_var1 => GetValue(chk_ntdescend_var1_Property);
        public object spn_Nstgstp_var1 => GetValue(spn_Nstgstp_var1_Property);
        public object spn_Nstgmax_var1 => GetValue(spn_Nstgmax_var1_Property);
        public object spn_Nstgmin_var1 => GetValue(spn_Nstgmin_var1_Property);
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                ExposeAs = CxvVariableTypeCode.VariableValue,
                DataPath = "@main.Input.FEED.@id",
            });

        /// <summary>
        /// The bound path is RR_MIN; the field name stands as declared, and the path decides which
        /// node is read.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Fstgopt_var1_Property = CxvPropertyDeclaration.Register(
            "lbtu_Fstgopt_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                DataPath = "@main.Input.RR_MIN.@id",
            });

        /// <summary>
        /// The bottom and top limit fields bind LMT_FROM_BOT and LMT_FROM_TOP respectively, each
        /// without an enabling condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration spn_Fstgbot_var1_Property = CxvPropertyDeclaration.Register(
            "spn_Fstgbot_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                DataPath = "@main.Input.LMT_FROM_BOT.@id",
            });

        public static readonly CxvPropertyDeclaration spn_Fstgtop_var1_Property = CxvPropertyDeclaration.Register(
            "spn_Fstgtop_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                DataPath = "@main.Input.LMT_FROM_TOP.@id",
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                DataPath = "@main.Input.QR_QC_COST.@id",
                IsEnabledCondition = new CxvLogicalTest() { 
                    DataPath = "@main.CC Nodes.OBJFUNC.@id",
                }
            });

        /// <summary>
        /// Uses CxsDisplayedCase.Enum to display the OBJECT_FUNC value, unlike every other property
        /// here.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboObjFn_var1_Property = CxvPropertyDeclaration.Register(
            "cboObjFn_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                ExposeAs = CxvVariableTypeCode.VariableValue,
                DataPath = "@main.Input.OBJECT_FUNC.@id",
                DisplayedCase = CxsDisplayedCase.Enum,
            });

        /// <summary>
        /// Maps the check box to strings: checked stores YES and unchecked stores NO at NTDESCEND.
        /// DefaultValue false gives an unchecked box when no value is present.
        /// </summary>
        public static readonly CxvPropertyDeclaration chk_ntdescend_var1_Property = CxvPropertyDeclaration.Register(
            "chk_ntdescend_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvBooleanProperty() { 
                DataPath = "@main.Input.NTDESCEND.@id",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
            });

        /// <summary>
        /// The step, maximum and minimum stage counts bind NSTAGE_STEP, NSTAGE_MAX and NSTAGE_MIN
        /// as separate nodes; these declarations hold no range rule linking them.
        /// </summary>
        public static readonly CxvPropertyDeclaration spn_Nstgstp_var1_Property = CxvPropertyDeclaration.Register(
            "spn_Nstgstp_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                DataPath = "@main.Input.NSTAGE_STEP.@id",
            });

        public static readonly CxvPropertyDeclaration spn_Nstgmax_var1_Property = CxvPropertyDeclaration.Register(
            "spn_Nstgmax_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                DataPath = "@main.Input.NSTAGE_MAX.@id",
            });

        public static readonly CxvPropertyDeclaration spn_Nstgmin_var1_Property = CxvPropertyDeclaration.Register(
            "spn_Nstgmin_var1",
            typeof (MMRadfrac_NQCurve_Specif_ViewModel), 
            new CxvVariableProperty() { 
                DataPath = "@main.Input.NSTAGE_MIN.@id",
            });
    }
}
