/*
 * Declares the view model behind the MMPresRelief_Conver_Parame tab page. It has eight registered
 * properties, and each is tied by a DataPath to one entry under @main.Input. Each has a
 * getter-only wrapper that reads its value through GetValue. Seven are plain variable properties,
 * while chkStopCycling_var1 is a boolean one whose stored text is YES or NO. The declarations are
 * static readonly fields, so they are initialized before any instance exists and before any
 * wrapper reads them.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMPresRelief_Conver_Parame_ViewModel : MMTabPageViewModel
    {
        public static readonly
            CxvPropertyDeclaration spnMaxNCycle_var1_Property =
                CxvPropertyDeclaration.Register("spnMaxNCycle_var1",
                    typeof(MMPresRelief_Conver_Parame_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.MAX_NCYCLE"
                    });
        public static readonly
            CxvPropertyDeclaration lbtuCycleTime_var1_Property =
                CxvPropertyDeclaration.Register("lbtuCycleTime_var1",
                    typeof(MMPresRelief_Conver_Parame_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.CYCLE_TIME"
                    });
        public static readonly
            CxvPropertyDeclaration chkStopCycling_var1_Property =
                CxvPropertyDeclaration.Register("chkStopCycling_var1",
                    typeof(MMPresRelief_Conver_Parame_ViewModel),
                    new CxvBooleanProperty
                    {
                        DataPath = "@main.Input.STOP_CYCLING",
                        TrueValue = "YES",
                        FalseValue = "NO"
                    });
        public static readonly
            CxvPropertyDeclaration lbtuAtmosPres_var1_Property =
                CxvPropertyDeclaration.Register("lbtuAtmosPres_var1",
                    typeof(MMPresRelief_Conver_Parame_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.ATMOS_PRES"
                    });
        public static readonly
            CxvPropertyDeclaration lbtuPresTol_var1_Property =
                CxvPropertyDeclaration.Register("lbtuPresTol_var1",
                    typeof(MMPresRelief_Conver_Parame_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.PRES_TOL"
                    });
        public static readonly
            CxvPropertyDeclaration lbtuFlowTol_var1_Property =
                CxvPropertyDeclaration.Register("lbtuFlowTol_var1",
                    typeof(MMPresRelief_Conver_Parame_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.FLOW_TOL"
                    });
        public static readonly
            CxvPropertyDeclaration lbtuPSaveTol_var1_Property =
                CxvPropertyDeclaration.Register("lbtuPSaveTol_var1",
                    typeof(MMPresRelief_Conver_Parame_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.P_SAVE_TOL"
                    });
        /// <summary>
        /// The path segment BCHTOL has no underscore, unlike BCHTol in the field name; the DataPath
        /// string, not the field name, decides which input entry this property is bound to.
        /// </summary>
        public static readonly
            CxvPropertyDeclaration lbtuBCHTol_var1_Property =
                CxvPropertyDeclaration.Register("lbtuBCHTol_var1",
                    typeof(MMPresRelief_Conver_Parame_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.BCHTOL"
                    });

        #region Member Properties
        /// <summary>
        /// Each wrapper returns object, so callers must cast or convert the result themselves.
        /// </summary>
        public object spnMaxNCycle_var1
        {
            get
            {
                return GetValue(spnMaxNCycle_var1_Property);
            }
        }
        public object lbtuCycleTime_var1
        {
            get
            {
                return GetValue(lbtuCycleTime_var1_Property);
            }
        }
        /// <summary>
        /// Returns whatever GetValue yields for the boolean declaration; any mapping between YES or
        /// NO and true or false is left to CxvBooleanProperty, not done here.
        /// </summary>
        public object chkStopCycling_var1
        {
            get
            {
                return GetValue(chkStopCycling_var1_Property);
            }
        }
        public object lbtuAtmosPres_var1
        {
            get
            {
                return GetValue(lbtuAtmosPres_var1_Property);
            }
        }
        public object lbtuPresTol_var1
        {
            get
            {
                return GetValue(lbtuPresTol_var1_Property);
            }
        }
        public object lbtuFlowTol_var1
        {
            get
            {
                return GetValue(lbtuFlowTol_var1_Property);
            }
        }
        public object lbtuPSaveTol_var1
        {
            get
            {
                return GetValue(lbtuPSaveTol_var1_Property);
            }
        }
        /// <summary>
        /// Adding another input takes both a Register declaration above and a getter like this one,
        /// with the registered name string matching the property name.
        /// </summary>
        public object lbtuBCHTol_var1
        {
            get
            {
                return GetValue(lbtuBCHTol_var1_Property);
            }
        }

        #endregion
    }
}
