/*
 * Holds the read-only bindable properties of the Radfrac result tab's view model, and each getter
 * returns GetValue on a static CxvPropertyDeclaration registered under the same name with this
 * type as owner. Ten registrations use CxvParameterProperty with a Parameter string equal to the
 * name, and sixteen use CxvVariableProperty with a DataPath of "@main.Output." plus the name. The
 * other six, tab0_var to tab5_var, use CxvTabItemProperty, whose lists name variable properties as
 * "@" plus their registered name. No setters, constructor or instance fields are declared, so
 * values are only read back through GetValue.
 */
using System.Windows.Controls;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Windows.Resources;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public partial class MMRadfrac_Result_ViewModel : MMTabPageViewModel
    {
        #region Generated Code Required By CxvViewModel

        /// <summary>
        /// Getter only, like every property below, so the class itself never writes a value;
        /// whatever GetValue returns for reb_Property reaches callers untyped, as object.
        /// </summary>
        public object reb
        {
            get
            {
                return GetValue(reb_Property);
            }
        }
        /// <summary>
        /// Parameter-backed: the Register name, the property name and the Parameter string are all
        /// "reb", unlike the variable properties further down, which carry a DataPath instead of a
        /// Parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration reb_Property = CxvPropertyDeclaration.Register(
            "reb", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "reb",
            }
        );

        public object CALC
        {
            get
            {
                return GetValue(CALC_Property);
            }
        }
        public static readonly CxvPropertyDeclaration CALC_Property = CxvPropertyDeclaration.Register(
            "CALC",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CALC"
            }
        );

        /// <summary>
        /// TH_Y and TH_X are two of the four outputs that tab3_var lists, next to TH_PRES_OUT and
        /// TH_TEMP_OUT.
        /// </summary>
        public object TH_Y
        {
            get
            {
                return GetValue(TH_Y_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TH_Y_Property = CxvPropertyDeclaration.Register(
            "TH_Y",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TH_Y"
            }
        );

        /// <summary>
        /// Paired with TH_Y; its DataPath differs only in the final segment, "TH_X" instead of
        /// "TH_Y".
        /// </summary>
        public object TH_X
        {
            get
            {
                return GetValue(TH_X_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TH_X_Property = CxvPropertyDeclaration.Register(
            "TH_X",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TH_X"
            }
        );

        /// <summary>
        /// Listed by tab2_var together with MASS_CONC, though declared here before it.
        /// </summary>
        public object TIME
        {
            get
            {
                return GetValue(TIME_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TIME_Property = CxvPropertyDeclaration.Register(
            "TIME",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TIME"
            }
        );

        public object MASS_CONC
        {
            get
            {
                return GetValue(MASS_CONC_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MASS_CONC_Property = CxvPropertyDeclaration.Register(
            "MASS_CONC",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.MASS_CONC"
            }
        );

        /// <summary>
        /// TOP_TEMP and COND_DUTY make up tab0_var's list, where COND_DUTY comes first.
        /// </summary>
        public object TOP_TEMP
        {
            get
            {
                return GetValue(TOP_TEMP_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TOP_TEMP_Property = CxvPropertyDeclaration.Register(
            "TOP_TEMP",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TOP_TEMP"
            }
        );

        public object COND_DUTY
        {
            get
            {
                return GetValue(COND_DUTY_Property);
            }
        }
        public static readonly CxvPropertyDeclaration COND_DUTY_Property = CxvPropertyDeclaration.Register(
            "COND_DUTY",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COND_DUTY"
            }
        );

        /// <summary>
        /// TH_PRES_OUT and TH_TEMP_OUT are listed first in tab3_var, ahead of TH_X and TH_Y
        /// declared above them.
        /// </summary>
        public object TH_PRES_OUT
        {
            get
            {
                return GetValue(TH_PRES_OUT_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TH_PRES_OUT_Property = CxvPropertyDeclaration.Register(
            "TH_PRES_OUT",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TH_PRES_OUT"
            }
        );

        public object TH_TEMP_OUT
        {
            get
            {
                return GetValue(TH_TEMP_OUT_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TH_TEMP_OUT_Property = CxvPropertyDeclaration.Register(
            "TH_TEMP_OUT",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TH_TEMP_OUT"
            }
        );

        public object VAR_VAL
        {
            get
            {
                return GetValue(VAR_VAL_Property);
            }
        }
        public static readonly CxvPropertyDeclaration VAR_VAL_Property = CxvPropertyDeclaration.Register(
            "VAR_VAL",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VAR_VAL"
            }
        );

        /// <summary>
        /// BAL_MOLI_TFL is the only entry of tab1_var, so that tab's list holds a single path.
        /// </summary>
        public object BAL_MOLI_TFL
        {
            get
            {
                return GetValue(BAL_MOLI_TFL_Property);
            }
        }
        public static readonly CxvPropertyDeclaration BAL_MOLI_TFL_Property = CxvPropertyDeclaration.Register(
            "BAL_MOLI_TFL",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.BAL_MOLI_TFL"
            }
        );

        /// <summary>
        /// First of seven _basis_ properties (B, D, BR, L1, VN, RR, DW). Each is parameter-backed,
        /// with a Parameter string equal to its full name.
        /// </summary>
        public object _basis_B
        {
            get
            {
                return GetValue(_basis_B_Property);
            }
        }
        /// <summary>
        /// The Parameter string keeps the leading underscore, so it is "_basis_B", not "basis_B".
        /// </summary>
        public static readonly CxvPropertyDeclaration _basis_B_Property = CxvPropertyDeclaration.Register(
            "_basis_B", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_B",
            }
        );

        public object _basis_D
        {
            get
            {
                return GetValue(_basis_D_Property);
            }
        }
        public static readonly CxvPropertyDeclaration _basis_D_Property = CxvPropertyDeclaration.Register(
            "_basis_D", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_D",
            }
        );

        public object _basis_BR
        {
            get
            {
                return GetValue(_basis_BR_Property);
            }
        }
        public static readonly CxvPropertyDeclaration _basis_BR_Property = CxvPropertyDeclaration.Register(
            "_basis_BR", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_BR",
            }
        );

        public object _basis_L1
        {
            get
            {
                return GetValue(_basis_L1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration _basis_L1_Property = CxvPropertyDeclaration.Register(
            "_basis_L1", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_L1",
            }
        );

        public object _basis_VN
        {
            get
            {
                return GetValue(_basis_VN_Property);
            }
        }
        public static readonly CxvPropertyDeclaration _basis_VN_Property = CxvPropertyDeclaration.Register(
            "_basis_VN", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_VN",
            }
        );

        /// <summary>
        /// sumView and sumBasis are parameter-backed like the _basis_ group and sit between its
        /// fifth and sixth members, _basis_VN and _basis_RR.
        /// </summary>
        public object sumView
        {
            get
            {
                return GetValue(sumView_Property);
            }
        }
        public static readonly CxvPropertyDeclaration sumView_Property = CxvPropertyDeclaration.Register(
            "sumView", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "sumView",
            }
        );

        public object sumBasis
        {
            get
            {
                return GetValue(sumBasis_Property);
            }
        }
        public static readonly CxvPropertyDeclaration sumBasis_Property = CxvPropertyDeclaration.Register(
            "sumBasis", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "sumBasis",
            }
        );

        /// <summary>
        /// _basis_RR and _basis_DW complete the seven _basis_ parameters; declaring them after
        /// sumBasis does not change the names they register, since each name is passed explicitly.
        /// </summary>
        public object _basis_RR
        {
            get
            {
                return GetValue(_basis_RR_Property);
            }
        }
        public static readonly CxvPropertyDeclaration _basis_RR_Property = CxvPropertyDeclaration.Register(
            "_basis_RR", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_RR",
            }
        );

        public object _basis_DW
        {
            get
            {
                return GetValue(_basis_DW_Property);
            }
        }
        public static readonly CxvPropertyDeclaration _basis_DW_Property = CxvPropertyDeclaration.Register(
            "_basis_DW", typeof(MMRadfrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_DW",
            }
        );

        /// <summary>
        /// First of five outputs running to REB_USAGE; UTL_STGUSG is the only one kept out of
        /// tab4_var and is listed alone by tab5_var.
        /// </summary>
        public object UTL_STGUSG
        {
            get
            {
                return GetValue(UTL_STGUSG_Property);
            }
        }
        public static readonly CxvPropertyDeclaration UTL_STGUSG_Property = CxvPropertyDeclaration.Register(
            "UTL_STGUSG",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.UTL_STGUSG"
            }
        );

        /// <summary>
        /// UTL_PAUSG and UTL_DECUSG are listed in tab4_var after COND_USAGE and REB_USAGE, with
        /// UTL_PAUSG before UTL_DECUSG as here.
        /// </summary>
        public object UTL_PAUSG
        {
            get
            {
                return GetValue(UTL_PAUSG_Property);
            }
        }
        public static readonly CxvPropertyDeclaration UTL_PAUSG_Property = CxvPropertyDeclaration.Register(
            "UTL_PAUSG",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.UTL_PAUSG"
            }
        );

        public object UTL_DECUSG
        {
            get
            {
                return GetValue(UTL_DECUSG_Property);
            }
        }
        public static readonly CxvPropertyDeclaration UTL_DECUSG_Property = CxvPropertyDeclaration.Register(
            "UTL_DECUSG",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.UTL_DECUSG"
            }
        );

        /// <summary>
        /// COND_USAGE and REB_USAGE, declared last among the variable properties, open tab4_var's
        /// list.
        /// </summary>
        public object COND_USAGE
        {
            get
            {
                return GetValue(COND_USAGE_Property);
            }
        }
        public static readonly CxvPropertyDeclaration COND_USAGE_Property = CxvPropertyDeclaration.Register(
            "COND_USAGE",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COND_USAGE"
            }
        );

        public object REB_USAGE
        {
            get
            {
                return GetValue(REB_USAGE_Property);
            }
        }
        public static readonly CxvPropertyDeclaration REB_USAGE_Property = CxvPropertyDeclaration.Register(
            "REB_USAGE",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.REB_USAGE"
            }
        );

        /// <summary>
        /// Tab item properties return their value through GetValue like the others; what each tab
        /// may reach is set only by its registration's AccessibleDataPaths.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@COND_DUTY", "@TOP_TEMP"
                }
            }
        );
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        /// <summary>
        /// Single-entry list; the tab lists here name only variable properties, never the
        /// parameter-backed ones.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@BAL_MOLI_TFL"
                }
            }
        );
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
        /// <summary>
        /// Lists MASS_CONC before TIME, the reverse of their declaration order; an entry's position
        /// depends only on this list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@MASS_CONC", "@TIME"
                }
            }
        );
        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }
        /// <summary>
        /// Largest list, with four entries, all TH_ outputs: TH_PRES_OUT and TH_TEMP_OUT first,
        /// then TH_X and TH_Y.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@TH_PRES_OUT", "@TH_TEMP_OUT", "@TH_X", "@TH_Y"
                }
            }
        );
        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }
        /// <summary>
        /// Four entries; UTL_STGUSG is left out here and has its own tab, tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@COND_USAGE", "@REB_USAGE", "@UTL_PAUSG", "@UTL_DECUSG"
                }
            }
        );
        public object tab5_var
        {
            get
            {
                return GetValue(tab5_var_Property);
            }
        }
        /// <summary>
        /// Last registration; C# runs static field initializers within one file in textual order,
        /// so this runs after every earlier declaration in this file.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
            "tab5_var",
            typeof(MMRadfrac_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@UTL_STGUSG"
                }
            }
        );
        #endregion Generated Code Required By CxvViewModel
    }
}
