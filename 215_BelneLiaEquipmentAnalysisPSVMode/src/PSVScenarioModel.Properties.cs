using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// Plain property forms of the scenario values that the view models read and write; each
    /// goes through the get_/set_ accessor of the same name with notification on.
    /// </summary>
    public partial class PSVScenarioModel
    {
        public LineSizingMethod LineSizingMethod { get => get_LineSizingMethod(); set => set_LineSizingMethod(true, value); }
        public double RelFlow { get => get_RelFlow(); set => set_RelFlow(true, value); }
        public double CalcOrifice => get_CalcOrifice();
        public int FIRENumberOfFlashes { get => get_FIRENumberOfFlashes(); set => set_FIRENumberOfFlashes(true, value); }
        public FluidPhaseRegime OpPhase => get_OpPhase();
        public OrificeSizingMethod OrificeCalcModel { get => get_OrificeCalcModel(); set => set_OrificeCalcModel(true, value); }
        public ProcessDataSource RelFlowSource { get => get_RelFlowSource(); set => set_RelFlowSource(true, value); }
        public double RelPress => get_RelPress();
        public double RelTemp { get => get_RelTemp(); set => set_RelTemp(true, value); }
        public ReliefTemperatureSource RelTempSource { get => get_RelTempSource(); set => set_RelTempSource(true, value); }
        public string UOMSetPress => get_UOMSetPress();
        public double VaporFraction { get => get_VaporFraction(); set => set_VaporFraction(true, value); }
    }
}
