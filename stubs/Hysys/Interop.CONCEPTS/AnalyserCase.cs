// Stand-in for the energy analyser (the heat-integration engine behind CONCEPTS): an analysis case keeps the
// variables written to it by moniker, imports the simulator's process streams when told to import a scenario,
// and answers the energy targets by the problem-table (pinch) method at the minimum approach written to it.
// The case the simulator hands (SimulatorCaseInterface_Send3) is read late-bound as a list of streams, each with
// Name, InletTemperature and OutletTemperature (C), HeatFlow (kW) and Utility (true for a utility stream); a
// process stream is hot when it cools. Targets go to the first hot and the first cold utility. Analysis cases
// are not saved or read back, and the analyser has no views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CONCEPTS
{
    internal sealed class AnalyserApplication
    {
        public bool Visible { get; set; }

        public AnalyserApplication CommandProtectionFor(string appName, bool unused)
        {
            return this;
        }

        public AnalyserCase ConceptualDesignCaseStudy_Add(object name, object type)
        {
            return new AnalyserCase { name = Convert.ToString(name, CultureInfo.InvariantCulture) };
        }
    }

    internal sealed class AnalyserCase
    {
        // The tags the integration part reads the targets under (its message type numbers).
        private const string UtilityNames = "Name.660.[]";
        private const string UtilityTypes = "ExtraData.10068.[]";
        private const string UtilityTargets = "HeatFlow.10144.[]";
        private const string UtilityHeatFlows = "HeatFlow.10254.[]";
        private const string UtilityCostIndices = "CostPerEnergy.10255.[]";
        private const string HotPinchTemperature = "Temperature.10209";
        private const string ColdPinchTemperature = "Temperature.10257";
        private const string MinimumApproach = "DeltaTemp.1";

        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private object _simulatorCase;
        private List<Stream> _streams = new List<Stream>();
        private double _minimumApproach = 10;

        public string name { get; set; }

        public void SimulatorCaseInterface_Send3(string simulatorname, string name, object hysyscase, string simversion, object flowsheets, bool TopologyChange, string picassoCaseName)
        {
            _simulatorCase = hysyscase;
        }

        public void SendBackDoorMessage(string Message)
        {
            if (Message.Contains(":ImportHysysScenario") && _simulatorCase is IEnumerable)
                _streams = ((IEnumerable)_simulatorCase).Cast<object>().Select(item => new Stream(item)).ToList();
        }

        public void SendAttachObject2(string Moniker, string ObjectMoniker)
        {
        }

        public VariableWrapper get_BackDoorVariable(object Moniker)
        {
            return new VariableWrapper { Variable = new Variable(this, Convert.ToString(Moniker, CultureInfo.InvariantCulture)) };
        }

        public VariableWrapper get_BackDoorTextVariable(object Moniker)
        {
            return get_BackDoorVariable(Moniker);
        }

        internal object Read(string moniker)
        {
            IEnumerable<Stream> utilities = _streams.Where(stream => stream.Utility);
            switch (moniker.Substring(moniker.LastIndexOf(':') + 1))
            {
                case UtilityNames:
                    return utilities.Select(stream => stream.Name).ToArray();
                case UtilityTypes:
                    return utilities.Select(stream => stream.Hot ? 1.0 : 0.0).ToArray();
                case UtilityHeatFlows:
                    return utilities.Select(stream => stream.HeatFlow).ToArray();
                case UtilityCostIndices:
                    // No utility prices are handed to the analyser.
                    return utilities.Select(stream => 0.0).ToArray();
                case UtilityTargets:
                    ProblemTable targets = Targets();
                    Stream firstHot = utilities.FirstOrDefault(stream => stream.Hot), firstCold = utilities.FirstOrDefault(stream => !stream.Hot);
                    return utilities.Select(stream => stream == firstHot ? targets.HotUtility : stream == firstCold ? targets.ColdUtility : 0.0).ToArray();
                case HotPinchTemperature:
                    return Targets().ShiftedPinch + _minimumApproach / 2;
                case ColdPinchTemperature:
                    return Targets().ShiftedPinch - _minimumApproach / 2;
            }
            object value;
            return _values.TryGetValue(moniker, out value) ? value : null;
        }

        internal void Write(string moniker, object value)
        {
            _values[moniker] = value;
            if (moniker.EndsWith(":" + MinimumApproach, StringComparison.Ordinal))
                _minimumApproach = Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        private ProblemTable Targets()
        {
            return new ProblemTable(_streams.Where(stream => !stream.Utility), _minimumApproach);
        }

        private sealed class Stream
        {
            internal Stream(object item)
            {
                Name = Convert.ToString(Property(item, "Name"), CultureInfo.InvariantCulture);
                Inlet = Convert.ToDouble(Property(item, "InletTemperature"), CultureInfo.InvariantCulture);
                Outlet = Convert.ToDouble(Property(item, "OutletTemperature"), CultureInfo.InvariantCulture);
                HeatFlow = Convert.ToDouble(Property(item, "HeatFlow"), CultureInfo.InvariantCulture);
                Utility = Convert.ToBoolean(Property(item, "Utility"), CultureInfo.InvariantCulture);
            }

            internal string Name { get; }
            internal double Inlet { get; }
            internal double Outlet { get; }
            internal double HeatFlow { get; }
            internal bool Utility { get; }
            internal bool Hot => Inlet > Outlet;
            internal double HeatCapacityFlow => HeatFlow / Math.Abs(Inlet - Outlet);

            private static object Property(object item, string name)
            {
                return item.GetType().GetProperty(name).GetValue(item, null);
            }
        }

        /// <summary>
        /// The problem table: hot streams shifted down and cold streams up by half the minimum approach; each
        /// temperature interval's surplus (hot less cold heat capacity flow times its width) is cascaded from the
        /// top; the hot utility target is the largest deficit met, the cold utility target what leaves the bottom,
        /// and the pinch the shifted temperature where the cascade with the hot utility falls to zero.
        /// </summary>
        private sealed class ProblemTable
        {
            internal ProblemTable(IEnumerable<Stream> streams, double minimumApproach)
            {
                var shifted = streams.Select(stream => new
                {
                    Top = Math.Max(stream.Inlet, stream.Outlet) + (stream.Hot ? -1 : 1) * minimumApproach / 2,
                    Bottom = Math.Min(stream.Inlet, stream.Outlet) + (stream.Hot ? -1 : 1) * minimumApproach / 2,
                    Surplus = (stream.Hot ? 1 : -1) * stream.HeatCapacityFlow
                }).ToList();
                double[] temperatures = shifted.SelectMany(stream => new[] { stream.Top, stream.Bottom }).Distinct().OrderByDescending(t => t).ToArray();
                double cascade = 0, lowest = 0;
                ShiftedPinch = temperatures.FirstOrDefault();
                for (int i = 1; i < temperatures.Length; i++)
                {
                    double upper = temperatures[i - 1], lower = temperatures[i];
                    cascade += shifted.Where(stream => stream.Top >= upper && stream.Bottom <= lower).Sum(stream => stream.Surplus) * (upper - lower);
                    if (cascade < lowest)
                    {
                        lowest = cascade;
                        ShiftedPinch = lower;
                    }
                }
                HotUtility = -lowest;
                ColdUtility = cascade - lowest;
            }

            internal double HotUtility { get; }
            internal double ColdUtility { get; }
            internal double ShiftedPinch { get; }
        }
    }

    internal sealed class VariableWrapper
    {
        public Variable Variable { get; set; }
    }

    /// <summary>A variable of the case by its moniker: a number, a text or a list of either.</summary>
    internal sealed class Variable
    {
        private readonly AnalyserCase _case;
        private readonly string _moniker;

        internal Variable(AnalyserCase analyserCase, string moniker)
        {
            _case = analyserCase;
            _moniker = moniker;
        }

        public object Value
        {
            get { return _case.Read(_moniker); }
            set { _case.Write(_moniker, value); }
        }

        public object Values
        {
            get { return _case.Read(_moniker); }
            set { _case.Write(_moniker, value); }
        }
    }
}
