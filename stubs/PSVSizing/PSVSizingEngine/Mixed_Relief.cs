// Stands in for the PSV sizing engine's two-phase (mixed) relief sizing (PSVSizingEngine.Mixed_Relief).
namespace PSVSizingEngine
{
    public static partial class Mixed_Relief
    {
        /// <summary>One step of the direct integration of the isentropic expansion, in English units.</summary>
        public struct DirectIntegrationStep
        {
            public double Pressure;      // psia
            public double Temperature;   // F
            public double VapQualMass;
            public double Density;       // lb/ft3
            public double Integrand;     // ft2/s2
            public double Summation;     // ft2/s2
            public double MassFlux;      // lb/s ft2
        }
    }
}
