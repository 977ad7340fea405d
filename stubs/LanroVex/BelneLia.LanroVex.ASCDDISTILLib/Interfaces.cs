// Stand-in for the distillation synthesis engine's type library (ASCDDISTILLib): the engine, its property package and
// its distillation map, with the members the suite calls. Arrays pass as VARIANTs (object): compositions as double[]
// of the three map components' mole fractions, curves as double[points, 3], boundaries and envelopes as
// double[curves, points, 3].
namespace BelneLia.LanroVex.ASCDDISTILLib
{
    public interface IDistil
    {
        PropertyPackage PropertyPackage { get; }
        DistillationMap DistillationMap { get; }
        void InitFromAppdfFile(string appdfFile);
    }

    public interface PropertyPackage
    {
        int FlashMaxIter { get; set; }
        double FlashTol { get; set; }
        /// <summary>Component names (8 wide), their formulas and molecular weights.</summary>
        void GetComponentList(ref object componentNames, ref object formulas, ref object molecularWeights);
        /// <summary>The property methods; the first three entries are the list's heading (VLE, LLE, VLLE).</summary>
        void GetPropMethodList(ref object methods);
    }

    public interface DistillationMap
    {
        double Pressure { get; set; }
        double Temperature { get; set; }
        int CurveCalcOption { get; set; }
        double StepSizeEnv { get; set; }
        double StepSizeCurve { get; set; }
        void SetComponentData(string component1, string component2, string component3);
        void SetPropertyData(string vleModel, string vlleModel, string lleModel, int phase);
        void GetPureProperties(out object points, out object temperatures, out object stability);
        void GetBoilingPoint(object composition, out double temperature);
        void GetResidueCurve(object composition, out int endCode, out object curve);
        void GetDistillationCurve(object composition, out int endCode, out object curve);
        void GetAzeotropes(out int count, out object azeotropes, out object temperatures, out object phases, out object stability);
        void GetDistillationBoundary(out int count, out object directions, out object curves);
        void ComputeEnvelopeLLE();
        void GetCurveLLE(out object envelope);
        void GetTieLinesLLE(out object tieLines);
        void ComputeEnvelopeVLLE();
        void GetCurveVLLE(out object envelope, out double points);
        void GetTieLinesVLLE(out object tieLines, out object vapourPoints);
        void GetNewTieLineLLE(object composition, out object tieLine, out object points);
        void GetNewTieLineVLLE(object composition, out object tieLine, out object points, out object marker);

        void ComputeFeed(int count, int components, string propModel, int phase, double pressure, object streamData, object compositions,
            int basis, int enthalpyMethod, object molecularWeights, out object feed, out double flow, out double quality, out double temperature,
            out int basisComponent, out object basisComponents, out int err, out int msg);

        void ComputeMaterialBalance(int components, string propModel, int phase, double pressure, int products, int decanter, object feed,
            double flow, object entered, int basis, object molecularWeights, object index, ref object distillate, ref object bottoms,
            ref object distillateRecovery, ref object bottomsRecovery, out object distillateStream, out object bottomsStream,
            out double distillateFlow, out double bottomsFlow, out object decanterTieLine, out object decanterEquilibrium,
            out double phiProduct, out double distillateTemperature, out double bottomsTemperature, out int err, out int msg, out int converged);

        void BV_Design(int components, string propModel, int phase, double pressure, int decanter, int maxStages, int stopCriteria,
            double flow, double quality, object distillate, double distillateFlow, object bottoms, double bottomsFlow, object decanterSpec,
            double decanterValue, int refluxOrReboil, ref double refluxRatio, ref double reboilRatio, ref double phiReflux,
            ref object refluxComposition, ref object topVapour, out int feasible, out double stages, out double feedStage,
            out int rectifyingPoints, out object rectifying, out int strippingPoints, out object stripping, out int rectifyingFeasible,
            out object rectifyingFeasibility, out int strippingFeasible, out object strippingFeasibility, out int columnStages,
            out object stageNumbers, out object x, out object y, out object temperatures, out double vapourRectifying,
            out double vapourStripping, out double liquidRectifying, out double liquidStripping, out double reboilerDuty,
            out double condenserDuty, out int runStages, out int feedStages, out double liquid1Spec, out double liquid2Spec,
            out int componentList, out object temperatureEstimates, out object xEstimates, out object yEstimates, out int err, out int msg);
    }
}
