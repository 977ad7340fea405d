// Stand-in for the distillation synthesis engine object (the one MMUtil.dll's DCGetASCDDistil hands out). It holds the
// components it is given or reads from a property data file (name, molecular weight, normal boiling point; binary
// Margules parameters) and works on those selected (three for a map) at the map's pressure: vapour pressures from the
// Clausius-Clapeyron equation with Trouton's rule, liquid activities from a two-suffix Margules model with the given
// binary parameters (all zero: ideal). From these it finds bubble points, residue curves (dx/dt = x - y), total-reflux distillation curves (stage by stage), pure-component and binary
// azeotrope points with their temperatures and node types. It draws no distillation boundary, finds no liquid-liquid
// split and designs no column (those calls report no result and err 1).
// The property data file (the engine's APPDF) is a text file of the stand-in's own: lines "COMPONENT name mw tb" and
// "MARGULES name1 name2 A" (blank lines and lines starting with # are skipped). An empty file name asks for the
// current run's, which here is _Split01.appdf in the temp folder (where the analysis keeps its property data).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace BelneLia.LanroVex.ASCDDISTILLib
{
    public class DistilComponent
    {
        public string Name;
        public double MolecularWeight;
        /// <summary>Normal boiling point, K.</summary>
        public double BoilingPoint;
    }

    public class DistilEngine : IDistil, PropertyPackage, DistillationMap
    {
        private const double AtmosphericPressure = 101325.0, Trouton = 10.58;
        private readonly List<DistilComponent> components;
        private double[,] margules;
        private int[] map = { 0, 1, 2 };

        /// <summary>An engine with no components until it reads a property data file.</summary>
        public DistilEngine()
            : this(new DistilComponent[0])
        {
        }

        /// <param name="margules">Binary two-suffix Margules parameters A[i, j] (symmetric) of the components; null: ideal.</param>
        public DistilEngine(IEnumerable<DistilComponent> components, double[,] margules = null)
        {
            this.components = components.ToList();
            this.margules = margules ?? new double[this.components.Count, this.components.Count];
            Pressure = AtmosphericPressure;
            StepSizeCurve = 0.01;
            StepSizeEnv = 0.01;
            FlashMaxIter = 100;
            FlashTol = 1e-8;
        }

        public PropertyPackage PropertyPackage { get { return this; } }
        public DistillationMap DistillationMap { get { return this; } }
        public int FlashMaxIter { get; set; }
        public double FlashTol { get; set; }
        public double Pressure { get; set; }
        public double Temperature { get; set; }
        public int CurveCalcOption { get; set; }
        public double StepSizeEnv { get; set; }
        public double StepSizeCurve { get; set; }

        /// <summary>Reads the components and Margules parameters from the property data file (empty: the current run's,
        /// when there is one; else the engine keeps the components it has).</summary>
        public void InitFromAppdfFile(string appdfFile)
        {
            if (string.IsNullOrEmpty(appdfFile))
            {
                appdfFile = Path.Combine(Path.GetTempPath(), "_Split01.appdf");
                if (!File.Exists(appdfFile))
                    return;
            }
            string[][] lines = File.ReadAllLines(appdfFile).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
            components.Clear();
            components.AddRange(lines.Where(l => l[0] == "COMPONENT").Select(l => new DistilComponent
            {
                Name = l[1],
                MolecularWeight = double.Parse(l[2], CultureInfo.InvariantCulture),
                BoilingPoint = double.Parse(l[3], CultureInfo.InvariantCulture)
            }));
            margules = new double[components.Count, components.Count];
            foreach (string[] l in lines.Where(l => l[0] == "MARGULES"))
            {
                int i = Index(l[1]), j = Index(l[2]);
                margules[i, j] = margules[j, i] = double.Parse(l[3], CultureInfo.InvariantCulture);
            }
            map = Enumerable.Range(0, Math.Min(3, components.Count)).ToArray();
        }

        public void GetComponentList(ref object componentNames, ref object formulas, ref object molecularWeights)
        {
            // Fixed-width engine names (8 wide) with their terminating NUL, as the callers cut them.
            componentNames = components.Select(c => c.Name.PadRight(8) + "\0").ToArray();
            formulas = components.Select(c => c.Name.PadRight(8)).ToArray();
            molecularWeights = components.Select(c => c.MolecularWeight).ToArray();
        }

        public void GetPropMethodList(ref object methods)
        {
            methods = new[] { "VLE", "LLE", "VLLE", "IDEAL   \0", "MARGULES\0" };
        }

        public void SetComponentData(string component1, string component2, string component3)
        {
            SelectComponents(new[] { component1, component2, component3 });
        }

        /// <summary>Works on these components from now on; an unknown one is refused.</summary>
        protected void SelectComponents(IEnumerable<string> names)
        {
            map = names.Select(Index).ToArray();
        }

        private int Index(string name)
        {
            int index = components.FindIndex(c => c.Name.Trim() == (name ?? "").Trim());
            if (index < 0)
                throw new ArgumentException("Unknown component " + name + ".");
            return index;
        }

        public void SetPropertyData(string vleModel, string vlleModel, string lleModel, int phase) { }

        public void GetPureProperties(out object points, out object temperatures, out object stability)
        {
            int n = map.Length;
            double[,] vertices = new double[n, n];
            double[] t = new double[n];
            for (int i = 0; i < n; i++)
            {
                vertices[i, i] = 1;
                t[i] = BubblePoint(Unit(i));
            }
            points = vertices;
            temperatures = t;
            stability = Enumerable.Range(0, n).Select(i => NodeType(Unit(i), t[i])).ToArray();
        }

        public void GetBoilingPoint(object composition, out double temperature)
        {
            temperature = BubblePoint(Normalise((double[])composition));
        }

        /// <summary>The residue curve through the point, from the lightest end (stepping back) to the heaviest; endCode 0
        /// when both ends reach a node, 1 when the step limit ends it.</summary>
        public void GetResidueCurve(object composition, out int endCode, out object curve)
        {
            double[] start = Normalise((double[])composition);
            bool closed;
            List<double[]> back = Trace(start, -1, out closed);
            bool closedForward;
            List<double[]> forward = Trace(start, 1, out closedForward);
            back.Reverse();
            curve = ToArray(back.Concat(forward.Skip(1)).ToList());
            endCode = closed && closedForward ? 0 : 1;
        }

        /// <summary>The total-reflux stage compositions through the point: upwards x(n+1) = y(n), downwards by dew points.</summary>
        public void GetDistillationCurve(object composition, out int endCode, out object curve)
        {
            double[] x = Normalise((double[])composition);
            List<double[]> up = new List<double[]> { x }, down = new List<double[]>();
            for (int n = 0; n < 200 && Distance(up[up.Count - 1], Vapour(up[up.Count - 1])) > 1e-6; n++)
                up.Add(Vapour(up[up.Count - 1]));
            double[] last = x;
            for (int n = 0; n < 200; n++)
            {
                double[] next = Liquid(last);
                if (Distance(next, last) < 1e-6)
                    break;
                down.Add(next);
                last = next;
            }
            up.Reverse();
            curve = ToArray(up.Concat(down).ToList());
            endCode = 0;
        }

        /// <summary>The binary azeotropes of each pair of the selected components (y = x at the bubble point), with their bubble points,
        /// phases (1: one liquid) and node types.</summary>
        public void GetAzeotropes(out int count, out object azeotropes, out object temperatures, out object phases, out object stability)
        {
            List<double[]> found = new List<double[]>();
            for (int i = 0; i < map.Length; i++)
                for (int j = i + 1; j < map.Length; j++)
                {
                    Func<double, double> f = a => { double[] x = Edge(i, j, a); double[] y = Vapour(x); return y[i] - x[i]; };
                    const int Steps = 100;
                    for (int s = 1; s < Steps - 1; s++)
                    {
                        double a = (double)s / Steps, b = (double)(s + 1) / Steps;
                        if (f(a) * f(b) >= 0)
                            continue;
                        for (int k = 0; k < 60; k++)
                        {
                            double m = (a + b) / 2;
                            if (f(a) * f(m) <= 0) b = m; else a = m;
                        }
                        found.Add(Edge(i, j, (a + b) / 2));
                    }
                }
            count = found.Count;
            azeotropes = ToArray(found);
            double[] t = found.Select(BubblePoint).ToArray();
            temperatures = t;
            phases = found.Select(x => 1).ToArray();
            stability = found.Select((x, k) => NodeType(x, t[k])).ToArray();
        }

        public void GetDistillationBoundary(out int count, out object directions, out object curves)
        {
            count = 0;
            directions = new int[0];
            curves = new double[0, 0, 3];
        }

        public void ComputeEnvelopeLLE() { }
        public void GetCurveLLE(out object envelope) { envelope = new double[0, 0, 3]; }
        public void GetTieLinesLLE(out object tieLines) { tieLines = new double[0, 6]; }
        public void ComputeEnvelopeVLLE() { }
        public void GetCurveVLLE(out object envelope, out double points) { envelope = new double[0, 0, 3]; points = 0; }
        public void GetTieLinesVLLE(out object tieLines, out object vapourPoints) { tieLines = new double[0, 6]; vapourPoints = new double[0, 3]; }
        public void GetNewTieLineLLE(object composition, out object tieLine, out object points) { tieLine = null; points = null; }
        public void GetNewTieLineVLLE(object composition, out object tieLine, out object points, out object marker) { tieLine = null; points = null; marker = null; }

        /// <summary>The feed: the first composition row normalised, its total flow, a saturated liquid at its bubble point.</summary>
        public void ComputeFeed(int count, int components, string propModel, int phase, double pressure, object streamData, object compositions,
            int basis, int enthalpyMethod, object molecularWeights, out object feed, out double flow, out double quality, out double temperature,
            out int basisComponent, out object basisComponents, out int err, out int msg)
        {
            double[,] rows = (double[,])compositions;
            double[] x = Enumerable.Range(0, 3).Select(i => rows[0, i]).ToArray();
            flow = x.Sum();
            double[] normal = Normalise(x);
            feed = normal;
            quality = 1;
            Pressure = pressure;
            temperature = BubblePoint(normal);
            basisComponent = 0;
            basisComponents = new int[3];
            err = flow > 0 ? 0 : 1;
            msg = 0;
        }

        public void ComputeMaterialBalance(int components, string propModel, int phase, double pressure, int products, int decanter, object feed,
            double flow, object entered, int basis, object molecularWeights, object index, ref object distillate, ref object bottoms,
            ref object distillateRecovery, ref object bottomsRecovery, out object distillateStream, out object bottomsStream,
            out double distillateFlow, out double bottomsFlow, out object decanterTieLine, out object decanterEquilibrium,
            out double phiProduct, out double distillateTemperature, out double bottomsTemperature, out int err, out int msg, out int converged)
        {
            distillateStream = bottomsStream = decanterTieLine = decanterEquilibrium = null;
            distillateFlow = bottomsFlow = phiProduct = distillateTemperature = bottomsTemperature = 0;
            err = 1;
            msg = 0;
            converged = 0;
        }

        public void BV_Design(int components, string propModel, int phase, double pressure, int decanter, int maxStages, int stopCriteria,
            double flow, double quality, object distillate, double distillateFlow, object bottoms, double bottomsFlow, object decanterSpec,
            double decanterValue, int refluxOrReboil, ref double refluxRatio, ref double reboilRatio, ref double phiReflux,
            ref object refluxComposition, ref object topVapour, out int feasible, out double stages, out double feedStage,
            out int rectifyingPoints, out object rectifying, out int strippingPoints, out object stripping, out int rectifyingFeasible,
            out object rectifyingFeasibility, out int strippingFeasible, out object strippingFeasibility, out int columnStages,
            out object stageNumbers, out object x, out object y, out object temperatures, out double vapourRectifying,
            out double vapourStripping, out double liquidRectifying, out double liquidStripping, out double reboilerDuty,
            out double condenserDuty, out int runStages, out int feedStages, out double liquid1Spec, out double liquid2Spec,
            out int componentList, out object temperatureEstimates, out object xEstimates, out object yEstimates, out int err, out int msg)
        {
            feasible = rectifyingPoints = strippingPoints = rectifyingFeasible = strippingFeasible = columnStages = runStages = feedStages = componentList = 0;
            stages = feedStage = vapourRectifying = vapourStripping = liquidRectifying = liquidStripping = reboilerDuty = condenserDuty = liquid1Spec = liquid2Spec = 0;
            rectifying = stripping = rectifyingFeasibility = strippingFeasibility = stageNumbers = x = y = temperatures = null;
            temperatureEstimates = xEstimates = yEstimates = null;
            err = 1;
            msg = 0;
        }

        private double[] Unit(int i) { double[] x = new double[map.Length]; x[i] = 1; return x; }

        private double[] Edge(int i, int j, double a) { double[] x = new double[map.Length]; x[i] = a; x[j] = 1 - a; return x; }

        private double[] Normalise(double[] x)
        {
            double sum = x.Take(map.Length).Sum(v => Math.Max(0, v));
            return x.Take(map.Length).Select(v => Math.Max(0, v) / sum).ToArray();
        }

        private double Distance(double[] a, double[] b) { return Enumerable.Range(0, map.Length).Max(i => Math.Abs(a[i] - b[i])); }

        private double VapourPressure(int i, double t)
        {
            return AtmosphericPressure * Math.Exp(Trouton * (1 - components[map[i]].BoilingPoint / t));
        }

        private double[] Gamma(double[] x)
        {
            double mean = 0;
            int n = map.Length;
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    mean += 0.5 * margules[map[i], map[j]] * x[i] * x[j];
            return Enumerable.Range(0, n).Select(k => Math.Exp(Enumerable.Range(0, n).Sum(j => margules[map[k], map[j]] * x[j]) - mean)).ToArray();
        }

        /// <summary>The bubble point at the map's pressure: sum of x gamma Psat(T) = P, by bisection on ln T.</summary>
        private double BubblePoint(double[] x)
        {
            double[] gamma = Gamma(x);
            Func<double, double> f = t => Enumerable.Range(0, map.Length).Sum(i => x[i] * gamma[i] * VapourPressure(i, t)) - Pressure;
            double low = 10, high = 5000;
            for (int k = 0; k < 100 && high - low > FlashTol; k++)
            {
                double m = Math.Sqrt(low * high);
                if (f(m) > 0) high = m; else low = m;
            }
            return (low + high) / 2;
        }

        private double[] Vapour(double[] x)
        {
            double t = BubblePoint(x);
            double[] gamma = Gamma(x);
            return Normalise(Enumerable.Range(0, map.Length).Select(i => x[i] * gamma[i] * VapourPressure(i, t) / Pressure).ToArray());
        }

        /// <summary>The liquid in equilibrium with a vapour (its dew point), by successive substitution.</summary>
        private double[] Liquid(double[] y)
        {
            double[] x = (double[])y.Clone();
            for (int k = 0; k < FlashMaxIter; k++)
            {
                double[] v = Vapour(x);
                double[] next = Normalise(Enumerable.Range(0, map.Length).Select(i => v[i] > 0 ? x[i] * y[i] / v[i] : x[i]).ToArray());
                if (Distance(next, x) < FlashTol)
                    return next;
                x = next;
            }
            return x;
        }

        /// <summary>Follows dx/dt = direction (x - y) in steps of StepSizeCurve (shorter near a node) until it reaches a node.</summary>
        private List<double[]> Trace(double[] start, int direction, out bool closed)
        {
            List<double[]> points = new List<double[]> { start };
            double[] x = start;
            closed = false;
            for (int n = 0; n < 2000; n++)
            {
                double[] y = Vapour(x);
                double[] d = Enumerable.Range(0, map.Length).Select(i => direction * (x[i] - y[i])).ToArray();
                double size = Math.Sqrt(d.Sum(v => v * v));
                if (size < 1e-4)
                {
                    closed = true;
                    break;
                }
                double step = Math.Min(StepSizeCurve, size);
                double[] next = Normalise(Enumerable.Range(0, map.Length).Select(i => x[i] + step * d[i] / size).ToArray());
                points.Add(next);
                x = next;
                if (next.Max() > 1 - 1e-6)
                {
                    closed = true;
                    break;
                }
            }
            return points;
        }

        /// <summary>Node type of a singular point from its neighbours' bubble points: 1 unstable node (lowest boiling
        /// nearby), 3 stable node (highest), 2 saddle.</summary>
        private int NodeType(double[] point, double t)
        {
            List<double> around = new List<double>();
            for (int i = 0; i < map.Length; i++)
                for (int j = 0; j < map.Length; j++)
                    if (i != j && point[j] > 1e-3)
                    {
                        double[] x = (double[])point.Clone();
                        x[i] += 1e-3;
                        x[j] -= 1e-3;
                        around.Add(BubblePoint(x));
                    }
            if (around.All(a => a > t)) return 1;
            if (around.All(a => a < t)) return 3;
            return 2;
        }

        private double[,] ToArray(List<double[]> points)
        {
            double[,] result = new double[points.Count, map.Length];
            for (int i = 0; i < points.Count; i++)
                for (int j = 0; j < map.Length; j++)
                    result[i, j] = points[i][j];
            return result;
        }
    }
}
