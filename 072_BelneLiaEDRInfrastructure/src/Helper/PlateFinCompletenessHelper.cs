/*
 * Registers and removes completeness checks for the "PlateFin" app, using the same scheme as the
 * Fire helper. The Set method resolves the app's arrays by name, gives ten of them a
 * CheckCompletenessAction lambda keyed by element index, and records them in a static list. The
 * lambdas hand the real checks to PropertiesCompletenessHelper. They choose a check from the
 * DBToBeUsed element at the same index and, for the equation arrays, the VLECalculationMethod
 * element. ClearPlatefinCompletenessActions reverses the registration and empties the lists.
 */
using System.Collections.Generic;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure.Helper;

namespace BelneLia.EDR.Infrastructure.Helper
{
    public static class PlateFinCompletenessHelper
    {
        #region Fields
        /// <summary>
        /// Holds the PlateFin arrays given an action, in registration order, so they can be reset
        /// later. Being static, the list is shared by every caller of this class for the life of
        /// the process.
        /// </summary>
        private static readonly List<IATVArray> _plateFinArrayCompleteness = new List<IATVArray>();

        private static readonly List<IATVScalar> _plateFinScalarCompleteness = new List<IATVScalar>();
        #endregion

        #region Design Time Stuff
        #region Public Methods
        /// <summary>
        /// Exits quietly on a null service or a missing "PlateFin" app. Until it has run, these
        /// arrays keep whatever CheckCompletenessAction they had before.
        /// </summary>
        internal static void SetPlatefinCompletenessMethods(IATVService service)
        {
            if (service == null)
            {
                return;
            }

            IATVApp app = service.GetAppByName("PlateFin");

            // Treats the helper as already registered only when the lists hold entries and
            // LiquidDensity still has its action. ClearPlatefinCompletenessActions empties the
            // lists, so the next call registers again.
            if (app == null || ((_plateFinArrayCompleteness.Count > 0 || _plateFinScalarCompleteness.Count > 0) &&
                ((ATVDataServer.ATVArray)app.Arrays["LiquidDensity"]).CheckCompletenessAction != null))
            {
                return;
            }

            // If one of these arrays is not an ATVDataServer.ATVArray, its cast below throws.
            // Actions assigned before that point stay in place but never reach the list, because
            // the list is filled only at the end.
            IATVArray dbTobeUsed = app.Arrays["DBToBeUsed"];
            IATVArray jaldeVikDBSymbol = app.Arrays["JaldeVikDBSymbol"];
            IATVArray flowRateRef = app.Arrays["FlowRateRef"];
            IATVArray aspenDBSymbol = app.Arrays["AspenDBSymbol"];
            IATVArray comThermoDBSymbols = app.Arrays["ComThermoDBSymbols"];
            IATVArray eqSurPar = app.Arrays["EqSurPar"];
            IATVArray eqNRTL01 = app.Arrays["EqNRTL01"];
            IATVArray eqInter01 = app.Arrays["EqInter01"];
            // VLECalculationMethod only feeds the three equation checks.
            IATVArray vleCalcMethod = app.Arrays["VLECalculationMethod"];
            IATVArray liquidDensity = app.Arrays["LiquidDensity"];
            IATVArray comThermoAdvanced = app.Arrays["ComThermoAdvanced"];


            ((ATVDataServer.ATVArray)dbTobeUsed).CheckCompletenessAction = x => dbTobeUsed.GetElement(x).IsComplete;
            ((ATVDataServer.ATVArray)jaldeVikDBSymbol).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed.GetElement(x).szValue, 1, x, app);
            ((ATVDataServer.ATVArray)aspenDBSymbol).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed.GetElement(x).szValue, 2, x, app);
            ((ATVDataServer.ATVArray)comThermoDBSymbols).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed.GetElement(x).szValue, 3, x, app);
            ((ATVDataServer.ATVArray)flowRateRef).CheckCompletenessAction = x =>
            {
                // Example: an element whose DBToBeUsed is "2" returns true. With "5" it returns
                // null instead of a verdict.
                if (dbTobeUsed.GetElement(x).szValue != "5")
                {
                    return true;
                }
                return null;
            };
            ((ATVDataServer.ATVArray)eqSurPar).CheckCompletenessAction = x =>
            {
                // The UNIQUAC, NRTL and interaction checks each read the two selector values for
                // element x when called and pass x and the app through, so they follow later edits
                // to either array.
                string dbToBeUsed = dbTobeUsed.GetElement(x).szValue;
                string vleCalcMethodSz = vleCalcMethod.GetElement(x).szValue;
                return PropertiesCompletenessHelper.CheckUniquacCompleteness(dbToBeUsed,
                                                                      vleCalcMethodSz,
                                                                      x,
                                                                      app);
            };

            ((ATVDataServer.ATVArray)eqNRTL01).CheckCompletenessAction = x =>
            {
                string dbToBeUsed = dbTobeUsed.GetElement(x).szValue;
                string vleCalcMethodSz = vleCalcMethod.GetElement(x).szValue;
                return PropertiesCompletenessHelper.CheckNRTLCompleteness(dbToBeUsed,
                                                                   vleCalcMethodSz,
                                                                   x,
                                                                   app);
            };

            ((ATVDataServer.ATVArray)eqInter01).CheckCompletenessAction = x =>
            {
                string dbToBeUsed = dbTobeUsed.GetElement(x).szValue;
                string vleCalcMethodSz = vleCalcMethod.GetElement(x).szValue;
                return PropertiesCompletenessHelper.CheckInteractionCompleteness(dbToBeUsed,
                                                                          vleCalcMethodSz,
                                                                          x,
                                                                          app);
            };

            ((ATVDataServer.ATVArray)liquidDensity).CheckCompletenessAction = x =>
            {
                string dbToBeUserSz = dbTobeUsed.GetElement(x).szValue;
                // Exact string comparison: "5" and "4" pick CheckPropertiesCompleteness, and every
                // other value, null included, picks the package check.
                if (dbToBeUserSz == "5" || dbToBeUserSz == "4")
                {
                    return PropertiesCompletenessHelper.CheckPropertiesCompleteness(x,
                                                                                app);
                }
                else
                {
                    return PropertiesCompletenessHelper.CheckPropertiesPackageCompleteness(x, app);
                }
            };

            ((ATVDataServer.ATVArray)comThermoAdvanced).CheckCompletenessAction = x =>
            {
                // Elements not set to "3" skip the COMThermo property-method check and report
                // complete.
                if (dbTobeUsed.GetElement(x).szValue != "3")
                {
                    return true;
                }
                return PropertiesCompletenessHelper.CheckCOMThermoPropertyMethodsCompleteness(x,
                                                                                              app);
            };

            // Arrays are recorded only after all assignments succeed. The order differs from the
            // Fire helper but only sets the order in which actions are cleared.
            _plateFinArrayCompleteness.Add(jaldeVikDBSymbol);
            _plateFinArrayCompleteness.Add(aspenDBSymbol);
            _plateFinArrayCompleteness.Add(comThermoDBSymbols);
            _plateFinArrayCompleteness.Add(flowRateRef);
            _plateFinArrayCompleteness.Add(dbTobeUsed);
            _plateFinArrayCompleteness.Add(eqInter01);
            _plateFinArrayCompleteness.Add(eqNRTL01);
            _plateFinArrayCompleteness.Add(eqSurPar);
            _plateFinArrayCompleteness.Add(liquidDensity);
            _plateFinArrayCompleteness.Add(comThermoAdvanced);
        }

        /// <summary>
        /// Undoes the PlateFin registration: nulls each recorded action, then empties both lists.
        /// The scalar loop covers whatever scalars the list holds.
        /// </summary>
        public static void ClearPlatefinCompletenessActions()
        {
            foreach (IATVArray array in _plateFinArrayCompleteness)
            {
                ((ATVDataServer.ATVArray)array).CheckCompletenessAction = null;
            }

            foreach (IATVScalar scalar in _plateFinScalarCompleteness)
            {
                ((ATVDataServer.ATVScalar)scalar).CheckCompletenessAction = null;
            }

            // Emptying the lists reopens the guard in SetPlatefinCompletenessMethods for the next
            // registration.
            _plateFinArrayCompleteness.Clear();
            _plateFinScalarCompleteness.Clear();
        }
        #endregion
        #endregion
    }
}
