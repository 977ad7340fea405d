/*
 * Registers and removes completeness checks for the "Tasc" app, where some selectors belong to a
 * side rather than to an array element. DBToBeUsed, FlowRateRef and COMThermoAdvanced exist as
 * separate HS and CS scalars. Array actions get an element index x that maps to a side, 1 to the
 * HS scalar and 2 to the CS scalar. Scalar actions are bound to one side each and take no
 * argument. All checks hand off to PropertiesCompletenessHelper, and each array or scalar given an
 * action is recorded so ClearTascCompletenessActions can null it and empty the lists.
 */
using System.Collections.Generic;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure.Helper;

namespace BelneLia.EDR.Infrastructure.Helper
{
    public static class TascCompletenessHelper
    {
        #region Fields
        /// <summary>
        /// Arrays given an index-taking action in SetTascCompletenessMethods.
        /// </summary>
        private static readonly List<IATVArray> _tascArrayCompleteness = new List<IATVArray>();

        /// <summary>
        /// Scalars given a parameterless action: the HS and CS FlowRateRef and COMThermoAdvanced
        /// scalars.
        /// </summary>
        private static readonly List<IATVScalar> _tascScalarCompleteness = new List<IATVScalar>();
        #endregion

        #region Design Time Stuff
        #region Public Methods
        /// <summary>
        /// Returns without change on a null service or a missing "Tasc" app. The guard still keys
        /// on the LiquidDensity array, which Tasc keeps as an array even though its database
        /// selector is a scalar.
        /// </summary>
        internal static void SetTascCompletenessMethods(IATVService service)
        {
            if (service == null)
            {
                return;
            }

            IATVApp app = service.GetAppByName("Tasc");

            if (app == null || ((_tascArrayCompleteness.Count > 0 || _tascScalarCompleteness.Count > 0) &&
                ((ATVDataServer.ATVArray)app.Arrays["LiquidDensity"]).CheckCompletenessAction != null))
            {
                return;
            }

            // Index 0 is the HS side and index 1 the CS side. The lambdas read dbTobeUsed[x - 1],
            // so x must be 1 or 2; x = 0 or x = 3 throws IndexOutOfRangeException. These scalars
            // get no action of their own and are not recorded.
            IATVScalar[] dbTobeUsed = new IATVScalar[2] {
                                                                    app.Scalars["DBToBeUsedHS"],
                                                                    app.Scalars["DBToBeUsedCS"]
                                                                };

            IATVArray jaldeVikDBSymbol = app.Arrays["JaldeVikDBSymbol"];

            // One FlowRateRef scalar per side, in the same HS, CS order as dbTobeUsed, so
            // flowRateRef[i] is checked against dbTobeUsed[i].
            IATVScalar[] flowRateRef = new IATVScalar[2] {
                                                                    app.Scalars["FlRaRefHS"],
                                                                    app.Scalars["FlRaRefCS"]
                                                                };
            IATVArray aspenDBSymbol = app.Arrays["AspenDBSymbol"];
            IATVArray comThermoDBSymbols = app.Arrays["ComThermoDBSymbols"];
            IATVArray eqSurPar = app.Arrays["EqSurPar"];
            // VLE method scalars: the equation checks use CondCurCalcMeth for x = 1 and
            // VapCurCalcMeth for any other x.
            IATVScalar vleMethodHS = app.Scalars["CondCurCalcMeth"];
            IATVScalar vleMethodCS = app.Scalars["VapCurCalcMeth"];
            IATVArray eqNRTL01 = app.Arrays["EqNRTL01"];
            IATVArray eqInter01 = app.Arrays["EqInter01"];
            IATVArray liquidDensity = app.Arrays["LiquidDensity"];
            // Same HS, CS order. Each scalar gets its own action, which passes the matching side
            // number, 1 or 2, to the COMThermo check.
            IATVScalar[] comThermoAdvanced = new IATVScalar[2] {
                                                                    app.Scalars["COMThermoAdvancedHS"],
                                                                    app.Scalars["COMThermoAdvancedCS"]
                                                                };



            ((ATVDataServer.ATVArray)jaldeVikDBSymbol).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed[x-1].szValue, 1, x, app);
            ((ATVDataServer.ATVArray)aspenDBSymbol).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed[x-1].szValue, 2, x, app);
            ((ATVDataServer.ATVArray)comThermoDBSymbols).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed[x-1].szValue, 3, x, app);
            ((ATVDataServer.ATVScalar)flowRateRef[0]).CheckCompletenessAction = () =>
            {
                // HS side: returns true unless DBToBeUsedHS is "5", in which case it returns null
                // instead of a verdict.
                if (dbTobeUsed[0].szValue != "5")
                {
                    return true;
                }
                return null;
            };
            ((ATVDataServer.ATVScalar)flowRateRef[1]).CheckCompletenessAction = () =>
            {
                // CS side: the same rule, applied to DBToBeUsedCS.
                if (dbTobeUsed[1].szValue != "5")
                {
                    return true;
                }
                return null;
            };
            ((ATVDataServer.ATVArray)eqSurPar).CheckCompletenessAction = x =>
            {
                // Example: x = 2 reads DBToBeUsedCS and VapCurCalcMeth. The dbTobeUsed lookup
                // comes first, so an index outside 1 to 2 throws before the else branch can pick
                // the CS method.
                string dbToBeUsed = dbTobeUsed[x - 1].szValue;
                string vleCalcMethodSz = string.Empty;
                if (x == 1)
                {
                    vleCalcMethodSz = vleMethodHS.szValue;
                }
                else
                {
                    vleCalcMethodSz = vleMethodCS.szValue;
                }

                return PropertiesCompletenessHelper.CheckUniquacCompleteness(dbToBeUsed,
                                                                      vleCalcMethodSz,
                                                                      x,
                                                                      app);

            };

            ((ATVDataServer.ATVArray)eqNRTL01).CheckCompletenessAction = x =>
            {
                // Same side mapping as the UNIQUAC check, with no test on the method value before
                // calling the NRTL check.
                string dbToBeUsed = dbTobeUsed[x - 1].szValue;
                string vleCalcMethodSz = string.Empty;
                if (x == 1)
                {
                    vleCalcMethodSz = vleMethodHS.szValue;
                }
                else
                {
                    vleCalcMethodSz = vleMethodCS.szValue;
                }

                return PropertiesCompletenessHelper.CheckNRTLCompleteness(dbToBeUsed,
                    vleCalcMethodSz,
                    x,
                    app);
            };

            ((ATVDataServer.ATVArray)eqInter01).CheckCompletenessAction = x =>
            {
                string dbToBeUsed = dbTobeUsed[x - 1].szValue;
                string vleCalcMethodSz = string.Empty;
                if (x == 1)
                {
                    vleCalcMethodSz = vleMethodHS.szValue;
                }
                else
                {
                    vleCalcMethodSz = vleMethodCS.szValue;
                }
                // Unlike the UNIQUAC and NRTL checks, the interaction check reports incomplete
                // when the side's VLE method is null or empty, without calling the helper.
                if(string.IsNullOrEmpty(vleCalcMethodSz))
                {
                    return false;
                }
                return PropertiesCompletenessHelper.CheckInteractionCompleteness(dbToBeUsed,
                                                                        vleCalcMethodSz,
                                                                        x,
                                                                        app);
            };

            ((ATVDataServer.ATVArray)liquidDensity).CheckCompletenessAction = x =>
            {
                // x picks the side. For example, x = 1 with DBToBeUsedHS "4" uses
                // CheckPropertiesCompleteness, while any value other than "4" or "5" uses the
                // package check.
                string dbToBeUsserSz = dbTobeUsed[x-1].szValue;
                if (dbToBeUsserSz == "5" || dbToBeUsserSz == "4")
                {
                    return PropertiesCompletenessHelper.CheckPropertiesCompleteness(x,
                                                                                app);
                }
                else
                {
                    return PropertiesCompletenessHelper.CheckPropertiesPackageCompleteness(x, app);
                }

            };

            ((ATVDataServer.ATVScalar)comThermoAdvanced[0]).CheckCompletenessAction = () =>
            {
                // HS side: only a DBToBeUsedHS of "3" triggers the check, and it passes side
                // number 1 to match the array index convention used above.
                if (dbTobeUsed[0].szValue != "3")
                {
                    return true;
                }
                return PropertiesCompletenessHelper.CheckCOMThermoPropertyMethodsCompleteness(1,
                                                                                              app);
            };

            ((ATVDataServer.ATVScalar)comThermoAdvanced[1]).CheckCompletenessAction = () =>
            {
                // CS side: the same test against DBToBeUsedCS, passing side number 2.
                if (dbTobeUsed[1].szValue != "3")
                {
                    return true;
                }
                return PropertiesCompletenessHelper.CheckCOMThermoPropertyMethodsCompleteness(2,
                                                                                              app);
            };

            // Seven arrays and four scalars are recorded. The DBToBeUsed and VLE method scalars
            // are not, so clearing leaves them untouched.
            _tascArrayCompleteness.Add(comThermoDBSymbols);
            _tascArrayCompleteness.Add(jaldeVikDBSymbol);
            _tascArrayCompleteness.Add(aspenDBSymbol);
            _tascArrayCompleteness.Add(eqSurPar);
            _tascArrayCompleteness.Add(eqNRTL01);
            _tascArrayCompleteness.Add(eqInter01);
            _tascArrayCompleteness.Add(liquidDensity);

            _tascScalarCompleteness.Add(flowRateRef[0]);
            _tascScalarCompleteness.Add(flowRateRef[1]);
            _tascScalarCompleteness.Add(comThermoAdvanced[0]);
            _tascScalarCompleteness.Add(comThermoAdvanced[1]);
        }

        /// <summary>
        /// Nulls the actions on all recorded arrays and scalars, then empties both lists, letting
        /// SetTascCompletenessMethods register again.
        /// </summary>
        public static void ClearTascCompletenessActions()
        {
            foreach (IATVArray array in _tascArrayCompleteness)
            {
                ((ATVDataServer.ATVArray)array).CheckCompletenessAction = null;
            }

            // Both loops are needed here because Tasc records scalars as well as arrays.
            foreach (IATVScalar scalar in _tascScalarCompleteness)
            {
                ((ATVDataServer.ATVScalar)scalar).CheckCompletenessAction = null;
            }

            _tascArrayCompleteness.Clear();
            _tascScalarCompleteness.Clear();
        }
        #endregion
        #endregion
    }
}
