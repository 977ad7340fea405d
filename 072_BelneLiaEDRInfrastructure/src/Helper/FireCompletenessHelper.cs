/*
 * Attaches per-element completeness checks to arrays of the "Fire" app in an ATV service, and can
 * detach them again. SetFireCompletenessMethods looks up eleven arrays by name, assigns a lambda
 * to the CheckCompletenessAction of ten of them, and records those ten in a static list. Each
 * lambda reads the DBToBeUsed element at the same index when it runs (the equation arrays also
 * read the VLECalculationMethod element) and hands the real check to PropertiesCompletenessHelper.
 * ClearFireCompletenessActions nulls every recorded action and empties the lists, so a later Set
 * call registers afresh.
 */
using ATVInterfacesVB;
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.Helper
{
    public static class FireCompletenessHelper
    {
        #region Fields
        /// <summary>
        /// Arrays whose actions were assigned by SetFireCompletenessMethods.
        /// ClearFireCompletenessActions walks this list to undo them, and a non-empty list is half
        /// of the guard against registering twice.
        /// </summary>
        private static readonly List<IATVArray> _fireArrayCompleteness = new List<IATVArray>();

        private static readonly List<IATVScalar> _fireScalarCompleteness = new List<IATVScalar>();
        #endregion

        #region Design Time Stuff
        #region Public Methods
        /// <summary>
        /// Does nothing for a null service or when no "Fire" app exists. Each array used below must
        /// be an ATVDataServer.ATVArray, or its cast throws.
        /// </summary>
        internal static void SetFireCompletenessMethods(IATVService service)
        {
            if (service == null)
            {
                return;
            }

            IATVApp app = service.GetAppByName("Fire");

            // Skips registration when something is already recorded and LiquidDensity still
            // carries an action. If the lists are filled but that action is null, registration
            // runs again and the arrays are added to the list a second time.
            if (app == null || ((_fireArrayCompleteness.Count > 0 || _fireScalarCompleteness.Count > 0) &&
                ((ATVDataServer.ATVArray)app.Arrays["LiquidDensity"]).CheckCompletenessAction != null))
            {
                return;
            }

            IATVArray dbTobeUsed = app.Arrays["DBToBeUsed"];
            IATVArray jaldeVikDBSymbol = app.Arrays["JaldeVikDBSymbol"];
            IATVArray flowRateRef = app.Arrays["FlowRateRef"];
            IATVArray aspenDBSymbol = app.Arrays["AspenDBSymbol"];
            IATVArray comThermoDBSymbols = app.Arrays["ComThermoDBSymbols"];
            IATVArray eqSurPar = app.Arrays["EqSurPar"];
            IATVArray eqNRTL01 = app.Arrays["EqNRTL01"];
            IATVArray eqInter01 = app.Arrays["EqInter01"];
            // VLECalculationMethod is only read inside the equation lambdas and gets no action of
            // its own.
            IATVArray vleCalcMethod = app.Arrays["VLECalculationMethod"];
            IATVArray liquidDensity = app.Arrays["LiquidDensity"];
            // The DBToBeUsed action mirrors that element's own IsComplete. The three symbol arrays
            // pass the element's DBToBeUsed value to CheckCompositionCompleteness with a fixed
            // code: 1 for JaldeVikDBSymbol, 2 for AspenDBSymbol and 3 for ComThermoDBSymbols. The
            // lambdas capture the arrays, so they see the DBToBeUsed value current when they run,
            // not the value at registration.
            IATVArray comThermoAdvanced = app.Arrays["ComThermoAdvanced"];


            ((ATVDataServer.ATVArray)dbTobeUsed).CheckCompletenessAction = x => dbTobeUsed.GetElement (x).IsComplete;
            ((ATVDataServer.ATVArray)jaldeVikDBSymbol).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed.GetElement (x).szValue, 1, x, app);
            ((ATVDataServer.ATVArray)aspenDBSymbol).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed.GetElement (x).szValue, 2, x, app);
            ((ATVDataServer.ATVArray)comThermoDBSymbols).CheckCompletenessAction = x => PropertiesCompletenessHelper.CheckCompositionCompleteness(dbTobeUsed.GetElement (x).szValue, 3, x, app);
            ((ATVDataServer.ATVArray)flowRateRef).CheckCompletenessAction = x =>
            {
                // FlowRateRef counts as complete whenever DBToBeUsed is not "5" for element x.
                // With "5" it returns null rather than true or false.
                if (dbTobeUsed.GetElement (x).szValue != "5")
                {
                    return true;
                }
                return null;
            };
            ((ATVDataServer.ATVArray)eqSurPar).CheckCompletenessAction = x =>
            {
                // Reads both selectors for the same element. For example, x = 2 uses element 2 of
                // DBToBeUsed and of VLECalculationMethod, and the UNIQUAC check decides.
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
                 // Elements whose DBToBeUsed is "5" or "4" go to CheckPropertiesCompleteness. Any
                 // other value, including an empty string, goes to
                 // CheckPropertiesPackageCompleteness.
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
                // The COMThermo property-method check only runs when DBToBeUsed is "3"; for any
                // other value the element counts as complete.
                if (dbTobeUsed.GetElement(x).szValue != "3")
                {
                    return true;
                }
                return PropertiesCompletenessHelper.CheckCOMThermoPropertyMethodsCompleteness(x,
                                                                                              app);
            };


            // Only arrays that received an action are recorded. VLECalculationMethod is left out,
            // so clearing never touches it.
            _fireArrayCompleteness.Add(jaldeVikDBSymbol);
            _fireArrayCompleteness.Add(comThermoDBSymbols);
            _fireArrayCompleteness.Add(flowRateRef);
            _fireArrayCompleteness.Add(dbTobeUsed);
            _fireArrayCompleteness.Add(aspenDBSymbol);
            _fireArrayCompleteness.Add(eqInter01);
            _fireArrayCompleteness.Add(eqNRTL01);
            _fireArrayCompleteness.Add(eqSurPar);
            _fireArrayCompleteness.Add(liquidDensity);
            _fireArrayCompleteness.Add(comThermoAdvanced);
        }

        /// <summary>
        /// Resets every recorded action to null and empties both lists, which also reopens the
        /// guard in SetFireCompletenessMethods. With nothing recorded, it does nothing.
        /// </summary>
        public static void ClearFireCompletenessActions()
        {
            foreach (IATVArray array in _fireArrayCompleteness)
            {
                ((ATVDataServer.ATVArray)array).CheckCompletenessAction = null;
            }

            foreach (IATVScalar scalar in _fireScalarCompleteness)
            {
                ((ATVDataServer.ATVScalar)scalar).CheckCompletenessAction = null;
            }
            // The lists are emptied after the loops, so a later Set call starts from empty lists
            // rather than appending to entries already reset.
            _fireArrayCompleteness.Clear();
            _fireScalarCompleteness.Clear();
        }
        #endregion
        #endregion
    }
}
