/*
 * Holds the six single result values shown by the MMRStoic_Result_Summry tab page. Each is a
 * CxvVariableProperty whose DataPath is under @main.Output: B_TEMP, B_PRES, QCALC, QNET, B_VFRAC
 * and LIQ_RATIO. Unlike the Reac and Select view models, it has no vector property or row
 * template, so no index placeholder appears in any path. Each public property is a getter-only
 * wrapper over GetValue for its declaration.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    /// <summary>
    /// Derives from MMTabPageViewModel; MMRStoic_Result_Summry assigns this type as its
    /// ViewModelType.
    /// </summary>
    public class MMRStoic_Result_Summry_ViewModel : MMTabPageViewModel
    {

        #region Declarations and Constructor
        /// <summary>
        /// No instance setup is needed; registration is done by the static field initializers.
        /// </summary>
        public MMRStoic_Result_Summry_ViewModel()
            : base()
        {
        }


        /// <summary>
        /// The registered name matches the public property name, lbtuTemp_temp. Every declaration
        /// in this class keeps that same pairing.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_temp_Property
                                = CxvPropertyDeclaration.Register("lbtuTemp_temp", typeof(MMRStoic_Result_Summry_ViewModel),
                                new CxvVariableProperty()
                                {
                                    DataPath = "@main.Output.B_TEMP"
                                });

        public static readonly CxvPropertyDeclaration lbtuPres_pres_Property
                                = CxvPropertyDeclaration.Register("lbtuPres_pres", typeof(MMRStoic_Result_Summry_ViewModel),
                                new CxvVariableProperty()
                                {
                                    DataPath = "@main.Output.B_PRES"
                                });

        /// <summary>
        /// QCALC and QNET are registered separately, as lbtuDuty_duty and lbtuNetQ_netduty, so each
        /// is bound on its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_duty_Property
                                = CxvPropertyDeclaration.Register("lbtuDuty_duty", typeof(MMRStoic_Result_Summry_ViewModel),
                                new CxvVariableProperty()
                                {
                                    DataPath = "@main.Output.QCALC"
                                });

        public static readonly CxvPropertyDeclaration lbtuNetQ_netduty_Property
                                = CxvPropertyDeclaration.Register("lbtuNetQ_netduty", typeof(MMRStoic_Result_Summry_ViewModel),
                                new CxvVariableProperty()
                                {
                                    DataPath = "@main.Output.QNET"
                                });

        /// <summary>
        /// Neither B_VFRAC nor LIQ_RATIO sets DisplayedCase or ExposeAs, and no other summary value
        /// does either.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVfrac_vfrac_Property
                                = CxvPropertyDeclaration.Register("lbtuVfrac_vfrac", typeof(MMRStoic_Result_Summry_ViewModel),
                                new CxvVariableProperty()
                                {
                                    DataPath = "@main.Output.B_VFRAC"
                                });

        public static readonly CxvPropertyDeclaration lbtuLiqRatio_liqratio_Property
                                = CxvPropertyDeclaration.Register("lbtuLiqRatio_liqratio", typeof(MMRStoic_Result_Summry_ViewModel),
                                new CxvVariableProperty()
                                {
                                    DataPath = "@main.Output.LIQ_RATIO"
                                });

        #endregion

        #region "Output"

        #region lbtuTemp_temp

        /// <summary>
        /// Read-only: returns the value stored for lbtuTemp_temp_Property as an object.
        /// </summary>
        public object lbtuTemp_temp
        {
            get
            {
                return GetValue(lbtuTemp_temp_Property);
            }
        }
        #endregion

        #region lbtuPres_pres

        public object lbtuPres_pres
        {
            get
            {
                return GetValue(lbtuPres_pres_Property);
            }
        }
        #endregion

        #region lbtuDuty_duty

        public object lbtuDuty_duty
        {
            get
            {
                return GetValue(lbtuDuty_duty_Property);
            }
        }
        #endregion

        #region lbtuNetQ_netduty

        public object lbtuNetQ_netduty
        {
            get
            {
                return GetValue(lbtuNetQ_netduty_Property);
            }
        }
        #endregion

        #region lbtuVfrac_vfrac

        public object lbtuVfrac_vfrac
        {
            get
            {
                return GetValue(lbtuVfrac_vfrac_Property);
            }
        }
        #endregion

        #region lbtuLiqRatio_liqratio

        /// <summary>
        /// This is the last of the six getters. None has a setter, so the summary values cannot be
        /// written back through these properties.
        /// </summary>
        public object lbtuLiqRatio_liqratio
        {
            get
            {
                return GetValue(lbtuLiqRatio_liqratio_Property);
            }
        }
        #endregion

        #endregion

    }
}
