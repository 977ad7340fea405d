/*
 * Installs completeness checks on arrays of the application named "CoilWound" and can remove them
 * again. SetCoilWoundCompletenessMethods assigns a CheckCompletenessAction delegate to thirteen
 * arrays and records them in a static list. ClearCoilWoundCompletenessActions nulls every recorded
 * delegate and empties the lists, after which a new Set call installs fresh ones. Each delegate
 * receives an element index and mostly decides by the DBToBeUsed value at that same index, calling
 * into PropertiesCompletenessHelper for the detailed checks.
 */
using System;
using System.Collections.Generic;
using ATVDataServer;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.Helper
{
    public static class CoilWoundCompletenessHelper
    {
        /// <summary>
        /// Arrays whose CheckCompletenessAction was set here, kept so the delegates can be nulled
        /// later. Shared by all callers because the class is static.
        /// </summary>
        private static readonly List<IATVArray> _coilWoundArrayCompleteness = new List<IATVArray>();
        private static readonly List<IATVScalar> _coilWoundScalarCompleteness = new List<IATVScalar>();

        /// <summary>
        /// Returns without changes when the service is null or has no CoilWound app.
        /// </summary>
        internal static void SetCoilWoundCompletenessMethods(IATVService service)
        {
            if (service == null)
            {
                return;
            }

            IATVApp coilWound = service.GetAppByName("CoilWound");
            if (coilWound == null)
            {
                return;
            }

            // If arrays are still recorded and LiquidDensity still has its delegate, the checks
            // are taken as installed and nothing is redone. Otherwise every delegate is reassigned
            // and the arrays are appended to the list again.
            if (_coilWoundArrayCompleteness.Count > 0 || _coilWoundScalarCompleteness.Count > 0)
            {
                if (((ATVArray)coilWound.Arrays["LiquidDensity"]).CheckCompletenessAction != null)
                {
                    return;
                }
            }

            // The delegates below close over these arrays and coilWound, so they read current
            // element values each time a check runs rather than values from setup time.
            IATVArray dbTobeUsed = coilWound.Arrays["DBToBeUsed"];
            IATVArray bjacdb = coilWound.Arrays["JaldeVikDBSymbol"];
            IATVArray flowRateRef = coilWound.Arrays["FlowRateRef"];
            IATVArray thermoAspenJaldeVikDB = coilWound.Arrays["AspenDBSymbol"];
            IATVArray comThermoDBSymbols = coilWound.Arrays["ComThermoDBSymbols"];
            IATVArray eqSurPar = coilWound.Arrays["EqSurPar"];
            IATVArray NRTL1Eq = coilWound.Arrays["EqNRTL01"];
            IATVArray interAct1Eq = coilWound.Arrays["EqInter01"];
            IATVArray vleCalcMethod = coilWound.Arrays["VLECalculationMethod"];
            IATVArray liquidDensity = coilWound.Arrays["LiquidDensity"];
            IATVArray ComThermoAdvanced = coilWound.Arrays["ComThermoAdvanced"];
            IATVArray occupancyBundle1 = coilWound.Arrays["OccupancyBundle1"];
            IATVArray occupancyBundle2 = coilWound.Arrays["OccupancyBundle2"];
            // In the delegates that follow, FlowRateRef is complete unless DBToBeUsed is "5",
            // where it yields null. ComThermoAdvanced is checked only when DBToBeUsed is "3" and
            // is complete otherwise. The occupancy delegates ignore the index and test bundles 1,
            // 2 and 3.
            IATVArray occupancyBundle3 = coilWound.Arrays["OccupancyBundle3"];

            ((ATVArray)dbTobeUsed).CheckCompletenessAction = x =>
                dbTobeUsed.GetElement(x).IsComplete;

            ((ATVArray)bjacdb).CheckCompletenessAction = x =>
                PropertiesCompletenessHelper.CheckCompositionCompleteness(
                    dbTobeUsed.GetElement(x).szValue, 1, x, coilWound);

            ((ATVArray)thermoAspenJaldeVikDB).CheckCompletenessAction = x =>
                PropertiesCompletenessHelper.CheckCompositionCompleteness(
                    dbTobeUsed.GetElement(x).szValue, 2, x, coilWound);

            ((ATVArray)comThermoDBSymbols).CheckCompletenessAction = x =>
                PropertiesCompletenessHelper.CheckCompositionCompleteness(
                    dbTobeUsed.GetElement(x).szValue, 3, x, coilWound);

            ((ATVArray)flowRateRef).CheckCompletenessAction = x =>
                dbTobeUsed.GetElement(x).szValue != "5" ? true : (bool?)null;

            ((ATVArray)eqSurPar).CheckCompletenessAction = x =>
            {
                // The three equation-parameter checks pass both the DBToBeUsed and
                // VLECalculationMethod values of element x, so their result depends on the pair.
                string dataBank = dbTobeUsed.GetElement(x).szValue;
                string vleCalc = vleCalcMethod.GetElement(x).szValue;
                return PropertiesCompletenessHelper.CheckUniquacCompleteness(dataBank, vleCalc, x, coilWound);
            };

            ((ATVArray)NRTL1Eq).CheckCompletenessAction = x =>
            {
                string dataBank = dbTobeUsed.GetElement(x).szValue;
                string vleCalc = vleCalcMethod.GetElement(x).szValue;
                return PropertiesCompletenessHelper.CheckNRTLCompleteness(dataBank, vleCalc, x, coilWound);
            };

            ((ATVArray)interAct1Eq).CheckCompletenessAction = x =>
            {
                string dataBank = dbTobeUsed.GetElement(x).szValue;
                string vleCalc = vleCalcMethod.GetElement(x).szValue;
                return PropertiesCompletenessHelper.CheckInteractionCompleteness(dataBank, vleCalc, x, coilWound);
            };

            ((ATVArray)liquidDensity).CheckCompletenessAction = x =>
            {
                string value = dbTobeUsed.GetElement(x).szValue;
                // DBToBeUsed of "4" or "5" checks individual properties; any other value checks
                // the property package instead.
                if (value == "5" || value == "4")
                {
                    return PropertiesCompletenessHelper.CheckPropertiesCompleteness(x, coilWound);
                }

                return PropertiesCompletenessHelper.CheckPropertiesPackageCompleteness(x, coilWound);
            };

            ((ATVArray)ComThermoAdvanced).CheckCompletenessAction = x =>
                dbTobeUsed.GetElement(x).szValue == "3" ?
                    PropertiesCompletenessHelper.CheckCOMThermoPropertyMethodsCompleteness(x, coilWound)
                    : (bool?)true;
            ((ATVArray)occupancyBundle1).CheckCompletenessAction = x => OccupancyCompleteness(1, coilWound);
            ((ATVArray)occupancyBundle2).CheckCompletenessAction = x => OccupancyCompleteness(2, coilWound);
            ((ATVArray)occupancyBundle3).CheckCompletenessAction = x => OccupancyCompleteness(3, coilWound);


            // Only arrays that received a delegate are recorded; VLECalculationMethod is only
            // read.
            _coilWoundArrayCompleteness.Add(bjacdb);
            _coilWoundArrayCompleteness.Add(thermoAspenJaldeVikDB);
            _coilWoundArrayCompleteness.Add(comThermoDBSymbols);
            _coilWoundArrayCompleteness.Add(flowRateRef);
            _coilWoundArrayCompleteness.Add(dbTobeUsed);
            _coilWoundArrayCompleteness.Add(interAct1Eq);
            _coilWoundArrayCompleteness.Add(NRTL1Eq);
            _coilWoundArrayCompleteness.Add(eqSurPar);
            _coilWoundArrayCompleteness.Add(liquidDensity);
            _coilWoundArrayCompleteness.Add(ComThermoAdvanced);
            _coilWoundArrayCompleteness.Add(occupancyBundle1);
            _coilWoundArrayCompleteness.Add(occupancyBundle2);
            _coilWoundArrayCompleteness.Add(occupancyBundle3);
        }

        /// <summary>
        /// Nulls the delegate on every recorded array and scalar, then empties both lists, so a
        /// later SetCoilWoundCompletenessMethods call passes its guard and installs fresh
        /// delegates.
        /// </summary>
        public static void ClearCoilWoundCompletenessActions()
        {
            foreach (IATVArray obj in _coilWoundArrayCompleteness)
            {
                ((ATVArray)obj).CheckCompletenessAction = null;
            }

            foreach (IATVScalar obj in _coilWoundScalarCompleteness)
            {
                ((ATVScalar)obj).CheckCompletenessAction = null;
            }

            _coilWoundArrayCompleteness.Clear();
            _coilWoundScalarCompleteness.Clear();
        }

        /// <summary>
        /// Bundle numbers start at 1. Zero or a negative bundle skips both branches and returns
        /// false.
        /// </summary>
        public static bool OccupancyCompleteness(int bundle, IATVApp app)
        {
            bool TubeSideIncluded = false;
            bool ShellSideIncluded = false;

            //if number of shells reached the bundle 
            //assume TubeSide and ShellSides are populated
            int numShells = 0;
            // A bundle beyond the parsed MCHE_NumShells counts as complete: with "2" shells,
            // bundle 3 returns true. If the value does not parse, the stream scan runs for any
            // positive bundle.
            bool shellsReached = int.TryParse(app.Scalars["MCHE_NumShells"].szValue, out numShells);
            if (shellsReached && bundle > numShells)
            {
                TubeSideIncluded = true;
                ShellSideIncluded = true;
            }
            else if (bundle > 0)
            {
                var sidef = app.Arrays["StrSpec_Shellside"];
                var bundlef = app.Arrays[String.Format("OccupancyBundle{0}", bundle)];
                var ff = app.Arrays["StrSpec_FlowDirection"];
                // Streams are 1-based. A stream counts only when its OccupancyBundle value is 1
                // and its flow direction parses and is not 4. Its Shellside value 1 marks the tube
                // side and 2 the shell side; unparsable values are skipped. Example: streams 1 and
                // 2 both occupy the bundle with direction 1, one with side 1 and one with side 2,
                // giving true. If stream 2 had direction 4, the result would be false.
                for (short i = 1; i <= app.NumberOfStreams; i++)
                {
                    int ocb;
                    int flowdir;
                    int sdVal;
                    if (int.TryParse(bundlef.get_szValues(i), out ocb))
                    {
                        if (ocb == 1)
                        {
                            if (int.TryParse(ff.get_szValues(i), out flowdir) && flowdir != 4)
                            {
                                if (int.TryParse(sidef.get_szValues(i), out sdVal))
                                    if (sdVal == 1)
                                        TubeSideIncluded = true;
                                    else if (sdVal == 2)
                                        ShellSideIncluded = true;
                            }
                        }
                    }
                }
            }

            //if both shell and tube sides are populated return true
            return TubeSideIncluded && ShellSideIncluded;
        }
    }
}
