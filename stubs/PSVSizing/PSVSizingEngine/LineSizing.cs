// Stands in for PSVSizingEngine.LineSizing, the sizing engine's inlet and outlet line calculations.
namespace PSVSizingEngine
{
    /// <summary>Inlet/outlet line sizing; not calculated by the stand-in (the status is Error with a message).</summary>
    public static class LineSizing
    {
        public static CalculationStatusEnum VaporSizeLines(ref double inPressDrop, ref double inDensity, ref double inVelocity, ref double outPressDrop,
            ref double outDensity, ref double outVelocity, ref double outRhoV2, ref double criticalVelocity, ref double machNumber, ref bool outChoked,
            double inletD, double inletEquivLength, double inletRoughness, double outletD, double outletEquivLength, double outletRoughness, double flow,
            double temperature, double setPressure, double k, double z, double molWeight, double vaporFraction, double constantBackPressure,
            double builtUpBackPressure, double builtUp1, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum LiquidSizeLines(ref double outPressDrop, ref double outVelocity, ref double inPressDrop, ref double inVelocity,
            double inletEquivLength, double density, double inletEquivLengthDisplay, double inletRoughness, double lineId, double inletDensity,
            double roughness, double equivLength, double flow, double viscosity, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum CalculateTwoPhaseLine_Homogeneous(ref double pressDrop, ref double velocity, ref double rhoV2, double vaporFraction,
            double gasDensity, double liquidDensity, double id, double flow, double gasViscosity, double liquidViscosity, double equivLength, double roughness)
        {
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum CalculateTwoPhaseLine_Leung(ref double kIn, ref double equivLengthIn, ref double equivLengthOut, ref bool inletIsTwoPhase,
            double inId, double outId, double outIdK, double inK, double massFlux, double flowingPressure, double densityOrCompressibility, double kd,
            double orificeArea, double p1, double relFlow, double omega, double superImposedK, double superImposedV, double builtUpK, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static double CalculateReactionForce(double flow, double temperature, double inletPressure, double backPressure, double accumulatedPresDrop,
            double atmPressure, double exitVelocity, double k, double molWeight)
        {
            return double.NaN;
        }
    }
}
