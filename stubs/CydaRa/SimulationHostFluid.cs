// Stand-in for the simulation application's fluid package behind a CydaRa case adapter (the fluid that 217's
// PSVProperties reads and flashes): a node F with a child F.Components is a fluid; reads of F.<property> (attribute
// value, in C, kPa abs, kJ/kg, kJ/kg-C, kg/m3, cP, dyne/cm, kg/h, kJ/kgmole whatever unit is asked) are computed from
// F's present state, and F's action SendMessage runs a command on it (T in C, P in kPa abs, H kJ/kg, S kJ/kg-C):
// TPFlash T P, PVFlash P Vf, TVFlash T Vf, PHFlash P H, PSFlash P S, IsenthalpicFlash P, IsentropicFlash P (to P at
// the present H or S); the ...Fire and ...Overall forms flash the fluid as it is (TPFlashOverall takes T P), the
// ...Liquid and ...Vapor forms first make that phase the whole fluid; ResetFluid, StoreFireFractions (the vapour's
// fractions, or the liquid's when there is no vapour), SetLiquidVaporRatio vf t p (vf moles of the vapour of a flash
// at t, p and 1 - vf of its liquid). A command that fails throws CxsException and leaves the fluid as it was.
//
// Case file: one line per component under F.Components, in order, e.g.
//   Top.Feed.Components.Propane|mw=44.097|tc=369.83|pc=4248|omega=0.152|x=1|cpa=-4.224|cpb=0.3063|cpc=-1.586e-4|cpd=3.215e-8
//   mw kg/kmol, tc K, pc kPa abs, omega acentric factor, x mole fraction (normalized);
//   cpa..cpd ideal-gas Cp = cpa + cpb T + cpc T^2 + cpd T^3 in kJ/kmol-K, T in K (Poling's Appendix A form); without
//     cpa the component takes a constant Cp of 1.7 kJ/kg-K * mw, without cpb..cpd those terms are 0;
//   lvisa, lvisb (optional) liquid viscosity ln(mu/cP) = lvisa + lvisb / T; without them Letsou-Stiel from tc, pc, omega;
//   st (optional) surface tension at 25 C, dyne/cm, taken to other T by (1 - T/tc)^(11/9); without it Pitzer's correlation.
// F itself: F|T=25|P=101.325|massflow=1000 (C, kPa abs, kg/h); T and P default to 25 C and 101.325 kPa, massflow to none
// (mass flows then answer null). Each flash writes the new T and P onto F.
//
// Thermodynamics: Peng-Robinson (kij = 0), fugacity K values by successive substitution from Wilson's K with
// Rachford-Rice; enthalpy and entropy = ideal gas (0 at 25 C, 101.325 kPa) + PR departure; Cv, Cp from PR.
// Vapour viscosity: Stiel-Thodos at low pressure, Herning-Zipperer mixing. Liquid viscosity: ln-mole-fraction mixing.
// Surface tension: Pitzer's corresponding states (non-polar liquids), mole-fraction mixing. Pseudo-critical pressure:
// Kay's rule (the critical pressures answer the same). Heat of vaporization: dew minus bubble enthalpy at the present P.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelneLia.CydaRa;

namespace CxsSimulationHost
{
    public partial class SimulationHostCase
    {
        private readonly Dictionary<string, HostFluid> _fluids = new Dictionary<string, HostFluid>();

        // The fluid at a node that has a Components child; null for any other node.
        private HostFluid Fluid(string path)
        {
            HostFluid fluid;
            if (path == null || !_nodes.ContainsKey(path + ".Components"))
                return null;
            if (!_fluids.TryGetValue(path, out fluid))
                _fluids[path] = fluid = new HostFluid(this, path);
            return fluid;
        }

        private class Phase
        {
            public double[] C, LnPhi;
            public double Z, V, Mw, H, S, Cp, Cv, CpIdeal, T, Vb;
        }

        private class State
        {
            public double T, P, Beta;
            public Phase Liq, Vap;
            public bool Guessed; // one phase named vapour or liquid by its volume alone

            public double Mix(Func<Phase, double> f)
            {
                return (Vap == null ? 0 : Beta * f(Vap)) + (Liq == null ? 0 : (1 - Beta) * f(Liq));
            }
        }

        private class HostFluid
        {
            private const double R = 8.314462618, T0 = 298.15, P0 = 101.325;
            private readonly SimulationHostCase _case;
            private readonly string _path;
            private readonly string[] _names;
            private readonly double[] _mw, _tc, _pc, _w, _ca, _cb, _cc, _cd, _la, _lb, _st, _fileZ;
            private readonly double _fileT, _fileP;
            private readonly double? _fileFlow;
            private double[] _z, _stored;
            private double? _flow;
            private State _state;

            public HostFluid(SimulationHostCase hostCase, string path)
            {
                _case = hostCase;
                _path = path;
                string[] components = hostCase.ChildPaths(path + ".Components").ToArray();
                Func<string, double, double[]> data = (name, missing) => components.Select(c => Number(c, name) ?? missing).ToArray();
                _names = components.Select(c => c.Substring(c.LastIndexOf('.') + 1)).ToArray();
                _mw = data("mw", double.NaN);
                _tc = data("tc", double.NaN);
                _pc = data("pc", double.NaN);
                _w = data("omega", 0);
                _ca = components.Select((c, i) => Number(c, "cpa") ?? 1.7 * _mw[i]).ToArray();
                _cb = data("cpb", 0);
                _cc = data("cpc", 0);
                _cd = data("cpd", 0);
                _la = data("lvisa", double.NaN);
                _lb = data("lvisb", double.NaN);
                _st = data("st", double.NaN);
                double[] x = data("x", 0);
                _fileZ = x.Select(v => v / x.Sum()).ToArray();
                _fileT = (Number(path, "T") ?? 25) + 273.15;
                _fileP = Number(path, "P") ?? P0;
                _fileFlow = Number(path, "massflow");
                _stored = (double[])_fileZ.Clone();
                Reset();
            }

            private double? Number(string path, string attribute)
            {
                object value = _case.Get(path, attribute);
                return value is double ? (double?)value : null;
            }

            private int N { get { return _names.Length; } }

            private void Reset()
            {
                _z = (double[])_fileZ.Clone();
                _flow = _fileFlow;
                Keep(Solved(TP(_fileT, _fileP)));
            }

            private void Keep(State state)
            {
                _state = state;
                _case._nodes[_path]["T"] = (state.T - 273.15).ToString("R", CultureInfo.InvariantCulture);
                _case._nodes[_path]["P"] = state.P.ToString("R", CultureInfo.InvariantCulture);
            }

            private static State Solved(State state)
            {
                Phase[] phases = new[] { state.Liq, state.Vap }.Where(p => p != null).ToArray();
                if (double.IsNaN(state.T + state.P + state.Beta) || phases.Any(p => double.IsNaN(p.Z + p.H + p.S + p.Cp)))
                    throw new CxsException("The fluid flash has no solution");
                return state;
            }

            #region Peng-Robinson

            // The phase of composition c at t (K), p (kPa): root -1 the liquid (smallest) root, 1 the vapour (largest),
            // 0 the root of least Gibbs energy.
            private Phase Eval(double[] c, double t, double p, int root)
            {
                double sa = 0, dsa = 0, d2sa = 0, b = 0, mw = 0, hIdeal = 0, sIdeal = 0, cpIdeal = 0;
                var sai = new double[N];
                var bi = new double[N];
                for (int i = 0; i < N; i++)
                {
                    double k = 0.37464 + 1.54226 * _w[i] - 0.26992 * _w[i] * _w[i];
                    double sac = Math.Sqrt(0.45724 * R * R * _tc[i] * _tc[i] / _pc[i]);
                    sai[i] = sac * (1 + k * (1 - Math.Sqrt(t / _tc[i])));
                    bi[i] = 0.07780 * R * _tc[i] / _pc[i];
                    sa += c[i] * sai[i];
                    dsa -= c[i] * sac * k / (2 * Math.Sqrt(t * _tc[i]));
                    d2sa += c[i] * sac * k / (4 * Math.Sqrt(_tc[i]) * Math.Pow(t, 1.5));
                    b += c[i] * bi[i];
                    mw += c[i] * _mw[i];
                    hIdeal += c[i] * (_ca[i] * (t - T0) + _cb[i] / 2 * (t * t - T0 * T0) + _cc[i] / 3 * (Math.Pow(t, 3) - Math.Pow(T0, 3)) + _cd[i] / 4 * (Math.Pow(t, 4) - Math.Pow(T0, 4)));
                    sIdeal += c[i] * (_ca[i] * Math.Log(t / T0) + _cb[i] * (t - T0) + _cc[i] / 2 * (t * t - T0 * T0) + _cd[i] / 3 * (Math.Pow(t, 3) - Math.Pow(T0, 3)) - (c[i] > 0 ? R * Math.Log(c[i]) : 0));
                    cpIdeal += c[i] * (_ca[i] + _cb[i] * t + _cc[i] * t * t + _cd[i] * t * t * t);
                }
                double a = sa * sa, da = 2 * sa * dsa, d2a = 2 * (dsa * dsa + sa * d2sa);
                double A = a * p / (R * R * t * t), B = b * p / (R * t), s2 = Math.Sqrt(2);
                double[] roots = Cubic(-(1 - B), A - 3 * B * B - 2 * B, -(A * B - B * B - B * B * B)).Where(z => z > B).OrderBy(z => z).DefaultIfEmpty(double.NaN).ToArray();
                Func<double, double> log = z => Math.Log((z + (1 + s2) * B) / (z + (1 - s2) * B));
                Func<double, double[]> lnPhi = z => Enumerable.Range(0, N).Select(i => bi[i] / b * (z - 1) - Math.Log(z - B)
                    - A / (2 * s2 * B) * (2 * sai[i] / sa - bi[i] / b) * log(z)).ToArray();
                Func<double, double> gibbs = z => lnPhi(z).Select((l, i) => c[i] * l).Sum();
                double Z = root < 0 ? roots[0] : root > 0 ? roots[roots.Length - 1]
                         : gibbs(roots[0]) <= gibbs(roots[roots.Length - 1]) ? roots[0] : roots[roots.Length - 1];
                double L = log(Z), V = Z * R * t / p, w = V * V + 2 * b * V - b * b;
                double dPdT = R / (V - b) - da / w, dPdV = -R * t / ((V - b) * (V - b)) + 2 * a * (V + b) / (w * w);
                double cv = cpIdeal - R + t * d2a / (2 * s2 * b) * L;
                return new Phase
                {
                    C = (double[])c.Clone(), LnPhi = lnPhi(Z), Z = Z, V = V, Vb = V / b, Mw = mw, T = t, CpIdeal = cpIdeal, Cv = cv,
                    Cp = cv - t * dPdT * dPdT / dPdV,
                    H = hIdeal + R * t * (Z - 1) + (t * da - a) / (2 * s2 * b) * L,
                    S = sIdeal - R * Math.Log(p / P0) + R * Math.Log(Z - B) + da / (2 * s2 * b) * L,
                };
            }

            // Real roots of z^3 + a2 z^2 + a1 z + a0.
            private static double[] Cubic(double a2, double a1, double a0)
            {
                double q = (a2 * a2 - 3 * a1) / 9, r = (2 * a2 * a2 * a2 - 9 * a2 * a1 + 27 * a0) / 54;
                if (r * r < q * q * q)
                {
                    double th = Math.Acos(r / Math.Sqrt(q * q * q)), m = -2 * Math.Sqrt(q);
                    return new[] { m * Math.Cos(th / 3) - a2 / 3, m * Math.Cos((th + 2 * Math.PI) / 3) - a2 / 3, m * Math.Cos((th - 2 * Math.PI) / 3) - a2 / 3 };
                }
                double u = -Math.Sign(r) * Math.Pow(Math.Abs(r) + Math.Sqrt(r * r - q * q * q), 1.0 / 3);
                return new[] { u + (u == 0 ? 0 : q / u) - a2 / 3 };
            }

            #endregion

            #region Flashes

            private State TP(double t, double p)
            {
                double[] z = _z, k = Enumerable.Range(0, N).Select(i => _pc[i] / p * Math.Exp(5.373 * (1 + _w[i]) * (1 - _tc[i] / t))).ToArray();
                double beta = 0;
                Phase liq = null, vap = null;
                for (int it = 0; it < 300; it++)
                {
                    beta = RachfordRice(z, k);
                    double[] x = z.Select((zi, i) => zi / (1 + beta * (k[i] - 1))).ToArray(), y = x.Select((xi, i) => xi * k[i]).ToArray();
                    liq = Eval(Normal(x), t, p, -1);
                    vap = Eval(Normal(y), t, p, 1);
                    double[] next = liq.LnPhi.Select((l, i) => Math.Exp(l - vap.LnPhi[i])).ToArray();
                    double change = next.Select((v, i) => Math.Abs(Math.Log(v / k[i]))).Sum();
                    k = next;
                    if (change < 1e-10 || double.IsNaN(change))
                        break;
                }
                var state = new State { T = t, P = p, Beta = beta };
                // Two liquids (no three-phase flash here) count as one liquid of the whole composition.
                state.Guessed = Math.Abs(liq.Z - vap.Z) < 1e-6 * vap.Z;
                if (state.Guessed || beta <= 0 || beta >= 1 || vap.Vb < 1.75)
                {
                    // One phase: labelled by the flash, or where both trials found the same phase by its volume (V/b > 1.75 vapour).
                    Phase one = Eval(z, t, p, 0);
                    bool vapour = state.Guessed ? one.Vb > 1.75 : beta >= 1 && vap.Vb >= 1.75;
                    state.Beta = vapour ? 1 : 0;
                    if (vapour) state.Vap = one; else state.Liq = one;
                }
                else
                {
                    state.Liq = liq;
                    state.Vap = vap;
                }
                return state;
            }

            private static double RachfordRice(double[] z, double[] k)
            {
                Func<double, double> f = b => z.Select((zi, i) => zi * (k[i] - 1) / (1 + b * (k[i] - 1))).Sum();
                if (f(0) <= 0) return 0;
                if (f(1) >= 0) return 1;
                double lo = 0, hi = 1;
                for (int i = 0; i < 60; i++)
                {
                    double m = (lo + hi) / 2;
                    if (f(m) > 0) lo = m; else hi = m;
                }
                return (lo + hi) / 2;
            }

            private static double[] Normal(double[] c)
            {
                double sum = c.Sum();
                return c.Select(v => v / sum).ToArray();
            }

            // The state where g (rising with v) reaches target between lo and hi, by bisection; where g jumps there
            // (a pure component changing phase) the vapour fraction is shared out between the two sides' phases.
            private static State Edge(double lo, double hi, Func<double, State> flash, Func<State, double> g, double target)
            {
                // Past the target; a target of 1 (the dew point) is reached, not passed.
                Func<State, bool> past = s => g(s) > target || g(s) >= target && target >= 1;
                State low = flash(lo), high = flash(hi);
                if (past(low) || !past(high))
                    throw new CxsException("The fluid flash has no solution");
                for (int i = 0; i < 60 && hi - lo > 1e-9 * Math.Abs(hi); i++)
                {
                    double m = (lo + hi) / 2;
                    State s = flash(m);
                    if (past(s)) { hi = m; high = s; } else { lo = m; low = s; }
                }
                // A phase named by its volume alone changes name here: one phase, no split (PVf and TVf fail on it).
                if ((low.Guessed || high.Guessed) && low.Beta != high.Beta)
                {
                    high.Guessed = true;
                    return high;
                }
                double span = g(high) - g(low), frac = span > 1e-12 ? Math.Min(1, Math.Max(0, (target - g(low)) / span)) : 1;
                return new State
                {
                    T = (low.T + high.T) / 2, P = (low.P + high.P) / 2, Beta = low.Beta + (high.Beta - low.Beta) * frac,
                    Liq = low.Liq ?? high.Liq, Vap = high.Vap ?? low.Vap,
                };
            }

            private double TLow { get { return Math.Max(20, 0.25 * _tc.Min()); } }

            private static State Split(State state)
            {
                if (state.Guessed)
                    throw new CxsException("The fluid does not split into two phases there");
                return state;
            }

            private State PVf(double p, double vf)
            {
                return Split(Edge(TLow, 1500, t => TP(t, p), s => s.Beta, vf));
            }

            // The vapour fraction falls as the pressure rises: bisect on -ln P.
            private State TVf(double t, double vf)
            {
                return Split(Edge(-Math.Log(1e5), -Math.Log(1e-2), m => TP(t, Math.Exp(-m)), s => s.Beta, vf));
            }

            // The state at p where the molar enthalpy or entropy (g) has the given value.
            private State AtP(double p, Func<Phase, double> g, double value)
            {
                return Edge(TLow, 1500, t => TP(t, p), s => s.Mix(g), value);
            }

            #endregion

            /// <summary>Runs one command of the protocol; a command that fails throws CxsException.</summary>
            public bool Send(string command)
            {
                double[] z = _z;
                double? flow = _flow;
                try
                {
                    string[] words = (command ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    double[] a = words.Skip(1).Select(w => double.Parse(w, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray();
                    string verb = words.Length > 0 ? words[0] : string.Empty;
                    // Fire and Overall flash the fluid as it is; Liquid and Vapor first make that phase the whole fluid.
                    foreach (string suffix in new[] { "Fire", "Overall", "Liquid", "Vapor" })
                    {
                        if (verb.EndsWith(suffix, StringComparison.Ordinal) && verb.Contains("Flash"))
                        {
                            verb = verb.Substring(0, verb.Length - suffix.Length);
                            if (suffix == "Liquid" || suffix == "Vapor")
                                TakePhase(suffix == "Vapor");
                            break;
                        }
                    }
                    double mw = _z.Select((zi, i) => zi * _mw[i]).Sum();
                    switch (verb)
                    {
                        case "TPFlash": Keep(Solved(TP(a[0] + 273.15, a[1]))); break;
                        case "PVFlash": Keep(Solved(PVf(a[0], a[1]))); break;
                        case "TVFlash": Keep(Solved(TVf(a[0] + 273.15, a[1]))); break;
                        case "PHFlash": Keep(Solved(AtP(a[0], f => f.H, a[1] * mw))); break;
                        case "PSFlash": Keep(Solved(AtP(a[0], f => f.S, a[1] * mw))); break;
                        case "IsenthalpicFlash": Keep(Solved(AtP(a[0], f => f.H, _state.Mix(f => f.H)))); break;
                        case "IsentropicFlash": Keep(Solved(AtP(a[0], f => f.S, _state.Mix(f => f.S)))); break;
                        case "ResetFluid": Reset(); break;
                        case "StoreFireFractions": _stored = (double[])(_state.Vap ?? _state.Liq).C.Clone(); break;
                        case "SetLiquidVaporRatio":
                            // The fluid becomes vf moles of the vapour and 1 - vf of the liquid of a flash at t, p.
                            State s = Solved(TP(a[1] + 273.15, a[2]));
                            if (s.Liq != null && s.Vap != null)
                            {
                                _z = Normal(s.Vap.C.Select((y, i) => a[0] * y + (1 - a[0]) * s.Liq.C[i]).ToArray());
                                s = Solved(TP(a[1] + 273.15, a[2]));
                            }
                            Keep(s);
                            break;
                        default:
                            throw new CxsException("The simulation host has no fluid command " + command);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // A command that fails leaves the fluid's composition as it was.
                    _z = z;
                    _flow = flow;
                    if (ex is CxsException)
                        throw;
                    throw new CxsException("The fluid command " + command + " failed: " + ex.Message, ex);
                }
            }

            private void TakePhase(bool vapour)
            {
                Phase phase = vapour ? _state.Vap : _state.Liq;
                if (phase == null)
                    throw new CxsException("The fluid has no " + (vapour ? "vapour" : "liquid") + " phase");
                double massFraction = _state.Beta * (_state.Vap == null ? 0 : _state.Vap.Mw) / _state.Mix(f => f.Mw);
                if (_flow.HasValue)
                    _flow *= vapour ? massFraction : 1 - massFraction;
                _z = (double[])phase.C.Clone();
            }

            #region Properties

            private double Kay(double[] c, double[] data)
            {
                return c.Select((ci, i) => ci * data[i]).Sum();
            }

            private double VapourViscosity(Phase v)
            {
                double num = 0, den = 0;
                for (int i = 0; i < N; i++)
                {
                    double tr = v.T / _tc[i], xi = Math.Pow(_tc[i], 1.0 / 6) / (Math.Sqrt(_mw[i]) * Math.Pow(_pc[i] / 101.325, 2.0 / 3));
                    double micropoise = (4.610 * Math.Pow(tr, 0.618) - 2.04 * Math.Exp(-0.449 * tr) + 1.94 * Math.Exp(-4.058 * tr) + 0.1) / xi;
                    num += v.C[i] * micropoise * 1e-4 * Math.Sqrt(_mw[i]);
                    den += v.C[i] * Math.Sqrt(_mw[i]);
                }
                return num / den;
            }

            private double LiquidViscosity(Phase l)
            {
                double ln = 0;
                for (int i = 0; i < N; i++)
                {
                    double tr = l.T / _tc[i], pcBar = _pc[i] / 100;
                    double mu = !double.IsNaN(_la[i] + _lb[i]) ? Math.Exp(_la[i] + _lb[i] / l.T)
                        : ((2.648 - 3.725 * tr + 1.309 * tr * tr) + _w[i] * (7.425 - 13.39 * tr + 5.933 * tr * tr)) * 1e-3
                          / (0.176 * Math.Pow(_tc[i] / (Math.Pow(_mw[i], 3) * Math.Pow(pcBar, 4)), 1.0 / 6));
                    ln += l.C[i] * Math.Log(mu);
                }
                return Math.Exp(ln);
            }

            private double SurfaceTension(Phase l)
            {
                return Enumerable.Range(0, N).Sum(i => l.C[i] * Math.Pow(Math.Max(0, 1 - l.T / _tc[i]), 11.0 / 9) * (!double.IsNaN(_st[i])
                    ? _st[i] / Math.Pow(1 - T0 / _tc[i], 11.0 / 9)
                    : Math.Pow(_pc[i] / 100, 2.0 / 3) * Math.Pow(_tc[i], 1.0 / 3) * (1.86 + 1.18 * _w[i]) / 19.05
                      * Math.Pow((3.75 + 0.91 * _w[i]) / (0.291 - 0.08 * _w[i]), 2.0 / 3)));
            }

            private double? Try(Func<double> f)
            {
                try
                {
                    return f();
                }
                catch (CxsException)
                {
                    return null;
                }
            }

            private double? Of(Phase phase, Func<Phase, double> f)
            {
                return phase == null ? (double?)null : f(phase);
            }

            /// <summary>A property of the protocol by its name (indexed ones as Name[i]); false for a name it does not know.</summary>
            public bool TryRead(string name, out object value)
            {
                int index = -1, bracket = name.IndexOf('[');
                if (bracket > 0 && name.EndsWith("]", StringComparison.Ordinal))
                {
                    if (!int.TryParse(name.Substring(bracket + 1, name.Length - bracket - 2), NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                        index = -1;
                    name = name.Substring(0, bracket);
                }
                State s = _state;
                Phase liq = s.Liq, vap = s.Vap, one = vap ?? liq;
                double mw = s.Mix(f => f.Mw), vapourMass = vap == null ? 0 : s.Beta * vap.Mw / mw;
                bool at = index >= 0 && index < N;
                switch (name)
                {
                    case "Fluid_T": value = s.T - 273.15; break;
                    case "Fluid_P": value = s.P; break;
                    case "Fluid_SaturationP": value = Try(() => TVf(s.T, 0).P); break;
                    case "Fluid_VaporFraction": value = s.Beta; break;
                    case "Fluid_HeatOfVaporization": value = Try(() => PVf(s.P, 1).Mix(f => f.H) - PVf(s.P, 0).Mix(f => f.H)); break;
                    case "Ideal_CpCvRatio": value = one.CpIdeal / (one.CpIdeal - R); break;
                    case "SemiIdeal_CpCvRatio": value = one.Cp / (one.Cp - R); break;
                    case "Rigorous_CpCvRatio": value = one.Cp / one.Cv; break;
                    case "Critical_P": value = at ? (object)_pc[index] : null; break;
                    case "Critical_T": value = at ? (object)(_tc[index] - 273.15) : null; break;
                    case "Liquid_CriticalPressure":
                    case "Liquid_PseudoCriticalPressure": value = Of(liq, l => Kay(l.C, _pc)); break;
                    case "Liquid_MassDensity": value = Of(liq, l => l.Mw / l.V); break;
                    case "Liquid_MassEnthalpy": value = Of(liq, l => l.H / l.Mw); break;
                    case "Liquid_MassEntropy": value = Of(liq, l => l.S / l.Mw); break;
                    case "Liquid_MassHeatCapacity": value = Of(liq, l => l.Cp / l.Mw); break;
                    case "Liquid_MolecularWeight": value = Of(liq, l => l.Mw); break;
                    case "Liquid_Viscosity": value = Of(liq, LiquidViscosity); break;
                    case "Liquid_MassFlow": value = liq == null ? null : _flow * (1 - vapourMass); break;
                    case "Liquid_SurfaceTension": value = Of(liq, SurfaceTension); break;
                    case "Vapor_CriticalPressure":
                    case "Vapor_PseudoCriticalPressure": value = Of(vap, v => Kay(v.C, _pc)); break;
                    case "Vapor_MassFraction": value = vapourMass; break;
                    case "Vapor_MassDensity": value = Of(vap, v => v.Mw / v.V); break;
                    case "Vapor_MassEnthalpy": value = Of(vap, v => v.H / v.Mw); break;
                    case "Vapor_MassEntropy": value = Of(vap, v => v.S / v.Mw); break;
                    case "Vapor_MassHeatCapacity": value = Of(vap, v => v.Cp / v.Mw); break;
                    case "Vapor_MolecularWeight": value = Of(vap, v => v.Mw); break;
                    case "Vapor_Viscosity": value = Of(vap, VapourViscosity); break;
                    case "Vapor_ZFactor": value = Of(vap, v => v.Z); break;
                    case "Vapor_MassFlow": value = vap == null ? null : _flow * vapourMass; break;
                    case "Overall_CriticalPressure":
                    case "Overall_PseudoCriticalPressure":
                    case "Critical Pressure": value = Kay(_z, _pc); break;
                    case "Critical Temperature": value = Kay(_z, _tc) - 273.15; break;
                    case "Overall_Density": value = mw / s.Mix(f => f.V); break;
                    case "Overall_MassFlow": value = _flow; break;
                    case "Overall_MolecularWeight": value = mw; break;
                    case "Overall_Mass_Heat_Capacity": value = s.Mix(f => f.Cp) / mw; break;
                    case "Overall_Mass_Enthalpy": value = s.Mix(f => f.H) / mw; break;
                    case "Overall_Mass_Entropy": value = s.Mix(f => f.S) / mw; break;
                    case "NumComponents": value = (double)N; break;
                    case "Fluid_ComponentName": value = at ? _names[index] : null; break;
                    case "Fluid_Composition": value = at ? (object)_z[index] : null; break;
                    case "Fluid_StoredComposition": value = at ? (object)_stored[index] : null; break;
                    case "Component_MolecularWeight": value = at ? (object)_mw[index] : null; break;
                    case "StreamName": value = _path.Substring(_path.LastIndexOf('.') + 1); break;
                    default: value = null; return false;
                }
                return true;
            }

            #endregion
        }
    }
}
