// Stands in for the options of BelneLia.Hydraulics.SSNetworkSolver.SSNetworkSolver that its callers set.
// The chain solver of the stand-in holds them; it solves each segment in one pass and needs no iteration settings.
using BelneLia.Hydraulics.Data;

namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public partial class SSNetworkSolver
    {
        public SSNetworkSolver()
        {
            // Nine solver-specific option flags, and six status entries of which the last is the solver message.
            propertyCollection = new Properties();
            for (int i = 0; i < 9; i++)
                propertyCollection.Add(new BooleanProperty());
            solverStatus = new Properties();
            for (int i = 0; i < 5; i++)
                solverStatus.Add(new BooleanProperty());
            solverStatus.Add(new StringProperty(string.Empty));
        }

        /// <summary>Convergence tolerance of the inner iterations.</summary>
        public double InnerTol { get; set; } = 1e-4;

        public int DelayKEIterations { get; set; }

        public bool PreserveDPOnIteration { get; set; }

        public bool IterateUnitOpsOnIncreasingError { get; set; }

        public bool SpecifyEnthalpyAsStagnation { get; set; }

        public int RandomSeed { get; set; }
    }
}
