namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
  public partial class MMBatchSep_OperatingSteps_Config_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
  }
}
