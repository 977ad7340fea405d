/*
 * Registers the bindable values for a tab page's view model. Each static declaration ties a name
 * to a data path under "@main.Input", and some also get an enable test under "@main.CC Nodes".
 * Getter-only properties return GetValue for the matching declaration. Both group-box declarations
 * test OPTIONPSD. cboPSDStyle_PSD_STYLE and cboPSDNomDiam_PSD_SIZE each have their own test, and
 * cboPSDMfr_PSD_MFGR has none. Static initializers register every declaration before any instance
 * can call a getter.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Paired with MMPresRelief_Relief_Ruptur through that page's ViewModelType. Unlike the ERV
    /// view model, it has no parameter declaration and no read-only declaration.
    /// </summary>
    public class MMPresRelief_Relief_Ruptur_ViewModel : MMTabPageViewModel
    {
        // Custom Properties
        public static readonly CxvPropertyDeclaration fraPSDTables_state_Property =
            CxvPropertyDeclaration.Register("fraPSDTables_state", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTIONPSD" } } );

        public static readonly CxvPropertyDeclaration cboPSDStyle_PSD_STYLE_Property =
            CxvPropertyDeclaration.Register("cboPSDStyle_PSD_STYLE", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.ValVal, DataPath = "@main.Input.PSD_STYLE", IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.PSDSTY" } } );

        /// <summary>
        /// This declaration has no IsEnabledCondition, so this value is not tied to any CC Nodes
        /// test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPSDMfr_PSD_MFGR_Property =
            CxvPropertyDeclaration.Register("cboPSDMfr_PSD_MFGR", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.ValVal, DataPath = "@main.Input.PSD_MFGR" } );

        /// <summary>
        /// This value is enabled by the PSDSIZ node, which is separate from the style test above
        /// and from the group-box test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPSDNomDiam_PSD_SIZE_Property =
            CxvPropertyDeclaration.Register("cboPSDNomDiam_PSD_SIZE", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.ValVal, DataPath = "@main.Input.PSD_SIZE", IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.PSDSIZ" } } );

        /// <summary>
        /// It uses the same OPTIONPSD test as fraPSDTables_state, so both group boxes are enabled
        /// or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPSDParams_state_Property =
            CxvPropertyDeclaration.Register("fraPSDParams_state", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTIONPSD" } } );

        /// <summary>
        /// The four declarations starting here bind input paths with default exposure, no enable
        /// test and no read-only flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPSDInDiam_PSD_DIAM_Property =
            CxvPropertyDeclaration.Register("lbtuPSDInDiam_PSD_DIAM", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.PSD_DIAM" } );

        public static readonly CxvPropertyDeclaration lbtuPSDCD_PSD_CD_Property =
            CxvPropertyDeclaration.Register("lbtuPSDCD_PSD_CD", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.PSD_CD" } );

        public static readonly CxvPropertyDeclaration lbtuPSDSetPoint_PSD_SETPOINT_Property =
            CxvPropertyDeclaration.Register("lbtuPSDSetPoint_PSD_SETPOINT", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.PSD_SETPOINT" } );

        public static readonly CxvPropertyDeclaration lbtuPSDLD_PSD_LD_Property =
            CxvPropertyDeclaration.Register("lbtuPSDLD_PSD_LD", typeof (MMPresRelief_Relief_Ruptur_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.PSD_LD" } );

#region

		/// <summary>
		/// Each getter returns GetValue's result as object, with no setter, conversion or caching.
		/// </summary>
		public object fraPSDTables_state
        {
            get
            {
                return this.GetValue(fraPSDTables_state_Property);
            }
        }

		public object cboPSDStyle_PSD_STYLE
        {
            get
            {
                return this.GetValue(cboPSDStyle_PSD_STYLE_Property);
            }
        }

		public object cboPSDMfr_PSD_MFGR
        {
            get
            {
                return this.GetValue(cboPSDMfr_PSD_MFGR_Property);
            }
        }

		public object cboPSDNomDiam_PSD_SIZE
        {
            get
            {
                return this.GetValue(cboPSDNomDiam_PSD_SIZE_Property);
            }
        }

		public object fraPSDParams_state
        {
            get
            {
                return this.GetValue(fraPSDParams_state_Property);
            }
        }

		public object lbtuPSDInDiam_PSD_DIAM
        {
            get
            {
                return this.GetValue(lbtuPSDInDiam_PSD_DIAM_Property);
            }
        }

		public object lbtuPSDCD_PSD_CD
        {
            get
            {
                return this.GetValue(lbtuPSDCD_PSD_CD_Property);
            }
        }

		public object lbtuPSDSetPoint_PSD_SETPOINT
        {
            get
            {
                return this.GetValue(lbtuPSDSetPoint_PSD_SETPOINT_Property);
            }
        }

		public object lbtuPSDLD_PSD_LD
        {
            get
            {
                return this.GetValue(lbtuPSDLD_PSD_LD_Property);
            }
        }

		#endregion
    }
}
