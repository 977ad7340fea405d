// Stands in for PSVSizingEngine.IPPPFluid, the sizing engine's physical property package fluid.
namespace PSVSizingEngine
{
    /// <summary>Which phase's fractions a fire case stores.</summary>
    public enum FluidPhaseSelection { VaporPhase, Liquid, Overall, FPS_VAP = VaporPhase, FPS_LIQ = Liquid }

    /// <summary>
    /// A fluid of the host simulator's property package: flashes set its state (true = converged),
    /// the other members read the state. Units are the property package's (SI, kPa for the flash pressures the callers pass).
    /// </summary>
    public interface IPPPFluid
    {
        bool ResetFluid();
        void ReinitializeFluid();
        void BatchRetrieveProperties();

        bool TPFlash(double temperature, double pressure);
        bool TPFlashOverall(double temperature, double pressure);
        bool TPFlashLiquid(double temperature, double pressure);
        bool TPFlashFire(double temperature, double pressure);
        bool PVFlash(double pressure, double vaporFraction);
        bool PVFlashOverall(double pressure, double vaporFraction);
        bool PVFlashLiquid(double pressure, double vaporFraction);
        bool PVFlashVapor(double pressure, double vaporFraction);
        bool PVFlashFire(double pressure, double vaporFraction);
        bool TVFlash(double temperature, double vaporFraction);
        bool TVFlashOverall(double temperature, double vaporFraction);
        bool PHFlashOverall(double pressure, double molarEnthalpy);
        bool PHFlashLiquid(double pressure, double enthalpy);
        bool PSFlashOverall(double pressure, double entropy);
        bool IsenthalpicFlash(double pressure);
        bool IsentropicFlash(double pressure);
        bool IsentropicFlashFire(double pressure);
        void StoreFireFractions(FluidPhaseSelection phase);
        bool SetLiquidVaporRatio(double liquidVaporRatio, double temperature, double pressure);

        double Temperature();
        double Pressure();
        double VaporFraction();
        double VaporMassFraction();
        double[] VaporComposition { get; }
        int NumberOfComponents();
        double Composition(int i);
        double get_Composition(int i);
        double StoredComposition(int i);
        double get_StoredComposition(int i);
        string get_ComponentName(int i);
        double ComponentMolecularWeight(int i);

        double OverallDensity();
        double OverallMolecularWeight();
        double OverallMassEnthalpy();
        double OverallMassEntropy();
        double OverallMassHeatCapacity();
        double OverallCriticalPressure();
        double VaporMassDensity();
        double VaporMolecularWeight();
        double VaporZFactor();
        double VaporViscosity();
        double VaporMassHeatCapacity();
        double VaporMassEnthalpy();
        double VaporMassEntropy();
        double VaporCriticalPressure();
        double LiquidMassDensity();
        double LiquidMolecularWeight();
        double LiquidViscosity();
        double LiquidMassHeatCapacity();
        double LiquidMassEnthalpy();
        double LiquidMassEntropy();
        double LiquidSurfaceTension();
        double LiquidCriticalPressure();
        double HeatOfVaporization();
        double Cp_Cv_Ideal();
        double Cp_Cv_SemiIdeal();
        double Cp_Cv_Rigorous();
    }
}
