/*
 * Exposes a batch reactor run's summary results to the result page as eight read-only properties.
 * Each one is declared once as a static CxvPropertyDeclaration that ties its name, taken through
 * nameof, to a DataPath under @main.Output. Its getter returns GetValue for that declaration as an
 * untyped object. Because no property has a setter, the page can only display these values, which
 * all arrive through GetValue on the MMTabPageViewModel base.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    public class MMRBatch_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered name comes from nameof, so renaming the property also renames the
        /// declaration; the value itself is read from the VOL_TIME output.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxDevTime_voldevtime_Property =CxvPropertyDeclaration.Register(nameof(lbtuMaxDevTime_voldevtime),typeof(MMRBatch_Result_Summar_ViewModel),new CxvVariableProperty{DataPath ="@main.Output.VOL_TIME"});

        public object lbtuMaxDevTime_voldevtime => GetValue(lbtuMaxDevTime_voldevtime_Property);

        /// <summary>
        /// This reads VOLUME_OUT, and the property name and the output path name differ, so when
        /// changing what is shown, go by the path rather than the name.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxVolDev_voldev_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuMaxVolDev_voldev),
                typeof(MMRBatch_Result_Summar_ViewModel),
                new CxvVariableProperty{DataPath ="@main.Output.VOLUME_OUT"});

        public object lbtuMaxVolDev_voldev => this.GetValue(lbtuMaxVolDev_voldev_Property);

        public static readonly CxvPropertyDeclaration lbtuMinTemp_mintemp_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuMinTemp_mintemp),
                typeof(MMRBatch_Result_Summar_ViewModel),
                new CxvVariableProperty{DataPath ="@main.Output.TMIN"});

        public object lbtuMinTemp_mintemp => this.GetValue(lbtuMinTemp_mintemp_Property);

        public static readonly CxvPropertyDeclaration lbtuQLoad_heatload_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuQLoad_heatload),
                typeof(MMRBatch_Result_Summar_ViewModel),
                new CxvVariableProperty{DataPath ="@main.Output.QCYCLE"});

        public object lbtuQLoad_heatload=> this.GetValue(lbtuQLoad_heatload_Property);

        public static readonly CxvPropertyDeclaration lbtuQAvg_heatDuty_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuQAvg_heatDuty),
                typeof(MMRBatch_Result_Summar_ViewModel),
                new CxvVariableProperty{DataPath ="@main.Output.QCALC"});

        public object lbtuQAvg_heatDuty => this.GetValue(lbtuQAvg_heatDuty_Property);

        /// <summary>
        /// This and lbtuCrit_critno read the two STOP- outputs; the hyphen is part of the path
        /// string and must be kept exactly as written.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuReacTime_reactime_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuReacTime_reactime),
                typeof(MMRBatch_Result_Summar_ViewModel),
                new CxvVariableProperty{DataPath ="@main.Output.STOP-TIME"});

        public object lbtuReacTime_reactime => this.GetValue(lbtuReacTime_reactime_Property);

        public static readonly CxvPropertyDeclaration lbtuCrit_critno_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuCrit_critno),
                typeof(MMRBatch_Result_Summar_ViewModel),
                new CxvVariableProperty{DataPath ="@main.Output.STOP-CRIT"});

        public object lbtuCrit_critno => this.GetValue(lbtuCrit_critno_Property);

        public static readonly CxvPropertyDeclaration lbtuMaxTemp_maxtemp_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuMaxTemp_maxtemp),
                typeof(MMRBatch_Result_Summar_ViewModel),
                new CxvVariableProperty{DataPath ="@main.Output.TMAX"});

        public object lbtuMaxTemp_maxtemp => this.GetValue(lbtuMaxTemp_maxtemp_Property);
    }
}
