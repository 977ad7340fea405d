/*
 * Static checks that decide whether required input data in an ATV application are filled in. Each
 * returns false only when it finds a required value empty, and true when the value is there or the
 * check does not apply to the current database, method or startup mode. One group is indexed by
 * stream number and reads stream-aware getters such as GetValidSize and get_Values2. The "Props"
 * variants instead add a side suffix such as "HS" or "CS" to each array name and read single-index
 * values. Database and method codes are compared as strings, for example "1", "5" and "8".
 */
using System;
using BelneLia.EDR.ATVThermoInfo;
using ATVInterfacesVB;
using ATVDataServer;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.Helper
{
    public static class PropertiesCompletenessHelper
    {
        /// <summary>
        /// Check if the mandatory components database and composition properties are filled (not empty).
        /// </summary>
        internal static bool CheckCompositionCompleteness(String curDataBase, Int32 database, Int16 stream, IATVApp app)
        {
            //only check current selected database components
            if (curDataBase != database.ToString())
                return true;

            //check manditory components database and composition
            String arraystring = String.Empty;

            // Any database number other than 1, 2 or 3 leaves arraystring empty, and Split then
            // returns one empty name, which is the only name looked up below.
            switch (database)
            {
                case 1:
                    arraystring = "JaldeVikDbSymbol,JaldeVikDbComposition";
                    break;
                case 2:
                    arraystring = "AspenDBName,AspenDBComposition";
                    break;
                case 3:
                    arraystring = "ComThermoDBSymbols,ComThermoDBComposition";
                    break;
            }
            // For database 2 this gives two names, "AspenDBName" and "AspenDBComposition". They
            // are checked in order, and the first one with no valid entries for the stream makes
            // the method return false.
            String[] arrays = arraystring.Split(',');
            // GetValidSize takes the stream by ref, so a local variable is passed. The same s is
            // used for every array in the loop.
            Int16 s = stream;
            for (Int32 i = 0; i < arrays.Length; i++)
            {
                if (app.Arrays[arrays[i]].GetValidSize(ref s) == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Check if the mandatory components database and composition properties are filled (not empty).
        /// </summary>
        internal static bool CheckCompositionCompletenessProps(string side, IATVApp app)
        {
            // The side suffix picks the array, e.g. "HS" gives "JaldevikDBSymbHS". A missing array
            // (null) counts as complete rather than as empty.
            string arrayname = @"JaldevikDBSymb" + side;
            // The array name is spelled here with a lowercase "v" in "Jaldevik", unlike the names
            // in the other Props checks.
            IATVArray arr = app.Arrays[arrayname];
            if (arr != null && arr.GetNonEmptySize() == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Check if the mandatory equation surface / volume parameter properties are filled (not empty).
        /// This check is only for the Uniquac method.
        /// </summary>
        internal static bool CheckUniquacCompleteness(String curDataBase, String curVLEMethod, Int16 stream, IATVApp app)
        {
            //only check Uniquac (5) method and for jaldevik data bank (1)
            if (curDataBase != "1" || curVLEMethod != "5")
                return true;

            // These are the stream-indexed arrays. Row i of each one refers to the same component.
            IATVArray arrDBSymb = app.Arrays["JaldeVikDBSymbol"];
            IATVArray arrCompType = app.Arrays["ComponentType"];
            IATVArray arrEqSurPar = app.Arrays["EqSurPar"];
            IATVArray arrEqVolPar = app.Arrays["EqVolPar"];

            Int16 s = stream;

            // If no component type has valid data for this stream, there is nothing to check, and
            // the stream counts as complete.
            if (arrCompType.GetValidSize(ref s) == 0)
                return true;

            //check for surface parameters
            for (Int16 i = 1; i <= arrEqSurPar.GetSize(); i++)
            {
                // A component must have a surface parameter only if its type is not 1 and it has a
                // database symbol. For example, component 3 with type 2, symbol filled and
                // EqSurPar row 3 empty makes the method return false. Rows are 1-based, and the
                // loop runs up to the size of the parameter array.
                int comptype = Convert.ToInt32(arrCompType.get_Values2(i, s, ""));
                string dbsym = arrDBSymb.get_szValues2(i, s);
                if (comptype != 1 && !String.IsNullOrEmpty(dbsym) && String.IsNullOrEmpty(arrEqSurPar.get_szValues2(i, s)))
                    return false;
            }

            //check for volume parameters
            for (Int16 i = 1; i <= arrEqVolPar.GetSize(); i++)
            {
                // This is the same rule as the surface loop, but it checks the volume parameter
                // array.
                int comptype = Convert.ToInt32(arrCompType.get_Values2(i, s, ""));
                string dbsym = arrDBSymb.get_szValues2(i, s);
                if (comptype != 1 && !String.IsNullOrEmpty(dbsym) && String.IsNullOrEmpty(arrEqVolPar.get_szValues2(i, s)))
                    return false;
            }

            return true;
        }




        /// <summary>
        /// Check if the mandatory equation surface / volume parameter properties are filled (not empty).
        /// This check is only for the Uniquac method.
        /// </summary>
        internal static bool CheckUniquacCompletenessProps(String curVLEMethod, String side, IATVApp app)
        {
            //only check Uniquac (5) method
            if (curVLEMethod != "5")
                return true;

            // The side suffix selects a set of arrays. For example, side "CS" reads
            // "JaldeVikDBSymbCS", "CompTypeCS", "EqSurParCS" and "EqVolParCS".
            IATVArray arrDBSymb = app.Arrays[@"JaldeVikDBSymb" + side];
            IATVArray arrCompType = app.Arrays[@"CompType" + side];
            IATVArray arrEqSurPar = app.Arrays[@"EqSurPar" + side];
            IATVArray arrEqVolPar = app.Arrays[@"EqVolPar" + side];

            // If there are no non-empty component types, there is nothing to check, so the side
            // counts as complete.
            if (arrCompType.GetNonEmptySize() == 0)
                return true;

            //check for surface parameters
            for (short i = 1; i <= arrEqSurPar.GetSize(); i++)
            {
                // Here the getters take only the row index, because these arrays are not split by
                // stream.
                int comptype = Convert.ToInt32(arrCompType.get_Values(i, ""));
                string dbsym = arrDBSymb.get_szValues(i);
                if (comptype != 1 && !String.IsNullOrEmpty(dbsym) && String.IsNullOrEmpty(arrEqSurPar.get_szValues(i)))
                    return false;
            }

            //check for volume parameters
            for (short i = 1; i <= arrEqVolPar.GetSize(); i++)
            {
                int comptype = Convert.ToInt32(arrCompType.get_Values(i, ""));
                string dbsym = arrDBSymb.get_szValues(i);
                if (comptype != 1 && !String.IsNullOrEmpty(dbsym) && String.IsNullOrEmpty(arrEqVolPar.get_szValues(i)))
                    return false;
            }


            return true;
        }

        /// <summary>
        /// Check if the mandatory NRTL parameter properties are filled (not empty).
        /// This check is only for the NRTL method.
        /// </summary>
        internal static bool CheckNRTLCompleteness(String curDataBase, String curVLEMethod, Int16 stream, IATVApp app)
        {
            //only check NRTL (8) method and for jaldevik data bank (1)
            if (curDataBase != "1" || curVLEMethod != "8")
                return true;
            // NRTL parameters form a component-by-component matrix. Each component j has its own
            // array, and entry i of that array holds the value for the pair (j, i).
            IATVArray arrDBSymb = app.Arrays["JaldeVikDBSymbol"];
            IATVArray arrCompType = app.Arrays["ComponentType"];
            IATVArray arrEqNrtlDetail;
            Int16 s = stream;

            //check for NRTL parameters
            string name = string.Empty;
            // The number of valid symbols for the stream sets both sides of the matrix. For
            // example, size 3 reads arrays EqNRTL01 to EqNRTL03 and checks the six entries that
            // are not on the diagonal.
            int size = arrDBSymb.GetValidSize(ref s);
            for (Int16 j = 1; j <= size; j++)
            {
                // The "0#" format pads to two digits: j = 3 gives "EqNRTL03" and j = 12 gives
                // "EqNRTL12".
                name = "EqNRTL" + j.ToString("0#");
                arrEqNrtlDetail = app.Arrays[name];
                for (Int16 i = 1; i <= size; i++)
                {
                    int comptype1 = Convert.ToInt32(arrCompType.get_Values2(i, s, ""));
                    int comptype2 = Convert.ToInt32(arrCompType.get_Values2(j, s, ""));
                    string dbsym = arrDBSymb.get_szValues2(j, s);
                    // Diagonal entries (j == i) are skipped. If either component of a pair has
                    // type 1, the pair is exempt. Only component j's symbol decides whether the
                    // pair counts.
                    if (j != i && comptype1 != 1 && comptype2 != 1 && !String.IsNullOrEmpty(dbsym) && String.IsNullOrEmpty(arrEqNrtlDetail.get_szValues2(i, s)))
                        return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Check if the mandatory NRTL parameter properties are filled (not empty).
        /// This check is only for the NRTL method.
        /// </summary>
        internal static bool CheckNRTLCompletenessProps(String curVLEMethod, string side, IATVApp app)
        {
            //only check NRTL (8) method
            if (curVLEMethod != "8")
                return true;
            IATVArray arrDBSymb = app.Arrays[@"JaldeVikDBSymb" + side];
            IATVArray arrCompType = app.Arrays[@"CompType" + side];
            IATVArray arrEqNrtlDetail;

            //check for NRTL parameters
            string name = string.Empty;
            // Here the matrix size is the number of non-empty symbols on this side, not a
            // per-stream count.
            int size = arrDBSymb.GetNonEmptySize();
            for (Int16 j = 1; j <= size; j++)
            {
                // The side goes after the padded number. For example, j = 2 and side "HS" give
                // "EqNRTL02HS".
                name = "EqNRTL" + j.ToString("0#") + side;
                arrEqNrtlDetail = app.Arrays[name];
                for (Int16 i = 1; i <= size; i++)
                {
                    int comptype1 = Convert.ToInt32(arrCompType.get_Values(i, ""));
                    int comptype2 = Convert.ToInt32(arrCompType.get_Values(j, ""));
                    string dbsym = arrDBSymb.get_szValues(j);
                    if (j != i && comptype1 != 1 && comptype2 != 1 && !String.IsNullOrEmpty(dbsym) && String.IsNullOrEmpty(arrEqNrtlDetail.get_szValues(i)))
                        return false;
                }
            }

            return true;
        }



        /// <summary>
        /// Check if the mandatory interaction parameter properties are filled (not empty).
        /// This check is only for methods numbered 5 and above.
        /// </summary>
        internal static bool CheckInteractionCompleteness(String curDataBase, String curVLEMethod, Int16 stream, IATVApp app)
        {
            // vlemethod stays -1 when the text is not a number, because the exception is
            // swallowed. Convert.ToInt32 turns a null string into 0. Either way the value is below
            // 5, so the check is skipped.
            int vlemethod = -1;
            try
            {
                vlemethod = Convert.ToInt32(curVLEMethod);
            }
            catch
            {
            }
            //only check methods from 5 upwards and for jaldevik data bank (1)
            if (curDataBase != "1" || vlemethod < 5)
                return true;
            IATVArray arrDBSymb = app.Arrays["JaldeVikDBSymbol"];
            IATVArray arrCompType = app.Arrays["ComponentType"];
            IATVArray arrEqInterDetail;

            Int16 s = stream;

            //check for interaction parameters
            string name = string.Empty;
            // This uses the same pairwise rule as the NRTL check, but over per-component arrays
            // "EqInter01", "EqInter02" and so on.
            int size = arrDBSymb.GetValidSize(ref s);
            for (Int16 j = 1; j <= size; j++)
            {
                name = "EqInter" + j.ToString("0#");
                arrEqInterDetail = app.Arrays[name];
                for (Int16 i = 1; i <= size; i++)
                {
                    int comptype1 = Convert.ToInt32(arrCompType.get_Values2(i, s, ""));
                    int comptype2 = Convert.ToInt32(arrCompType.get_Values2(j, s, ""));
                    string dbsym = arrDBSymb.get_szValues2(j, s);
                    if (j != i && comptype1 != 1 && comptype2 != 1 && !String.IsNullOrEmpty(dbsym) && String.IsNullOrEmpty(arrEqInterDetail.get_szValues2(i, s)))
                        return false;
                }
            }
            return true;
        }



        /// <summary>
        /// Check if the mandatory interaction parameter properties are filled (not empty).
        /// This check is only for methods numbered 5 and above.
        /// </summary>
        internal static bool CheckInteractionCompletenessProps(String curVLEMethod, string side, IATVApp app)
        {
            //only check methods from 5 upwards
            int vlemethod;
            // Text that is null or not a number fails TryParse, and that counts as complete.
            if (!Int32.TryParse(curVLEMethod, out vlemethod) || vlemethod < 5)
                return true;

            IATVArray arrDBSymb = app.Arrays[@"JaldeVikDBSymb" + side];
            IATVArray arrCompType = app.Arrays[@"CompType" + side];
            IATVArray arrEqInterDetail;

            //check for interaction parameters
            string name = string.Empty;
            int size = arrDBSymb.GetNonEmptySize();
            for (short j = 1; j <= size; j++)
            {
                // For example, j = 7 and side "CS" give "EqInter07CS".
                name = @"EqInter" + j.ToString("0#") + side;
                arrEqInterDetail = app.Arrays[name];
                for (short i = 1; i <= size; i++)
                {
                    int comptype1 = Convert.ToInt32(arrCompType.get_Values(i, ""));
                    int comptype2 = Convert.ToInt32(arrCompType.get_Values(j, ""));
                    string dbsym = arrDBSymb.get_szValues(j);
                    if (j != i && comptype1 != 1 && comptype2 != 1 && !String.IsNullOrEmpty(dbsym) && String.IsNullOrEmpty(arrEqInterDetail.get_szValues(i)))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks that every property curve set of a stream has temperatures and at least one
        /// complete phase. Startup modes 3 and 4 skip the check.
        /// </summary>
        internal static bool CheckPropertiesCompleteness(Int16 stream, IATVApp app)
        {
            short startupMode = (app.ATVService as IATVService).StartUpMode;
            if (startupMode == 3 || startupMode == 4)
            {
                return true;
            }

            string number = string.Empty;

            // The curve count comes from a different place for each application. Tasc uses scalar
            // NumCurvHS or NumCurvCS, and Acol uses NumCurvTS or NumCurvOT; in both, stream 1
            // selects the first name. Any other application reads entry stream of the
            // NumberOfCurves array.
            switch (app.Name)
            {
                case "Tasc":
                    number = app.Scalars["NumCurv" + (stream == 1 ? "HS" : "CS")].szValue;
                    break;
                case "Acol":
                    number = app.Scalars["NumCurv" + (stream == 1 ? "TS" : "OT")].szValue;
                    break;
                default:
                    number = app.Arrays["NumberOfCurves"].get_szValues(stream);
                    break;
            }
            short num;
            // If the curve count is not a number, no curve set is checked and the method returns
            // true.
            if (Int16.TryParse(number, out num))
            {
                Int16 k;
                for (Int16 j = 1; j <= num; j++)
                {
                    // The curve set index is passed by ref, so it is copied into k. A value
                    // written back then cannot change the loop counter j.
                    k = j;
                    if (app.Arrays["Temperature"].GetValidStreamSetSize(ref stream, ref k) == 0)
                    {
                        return false;
                    }
                    // A curve set fails only if all three phases (liquid, vapor and liquid2) are
                    // each missing at least one of their four properties. For example, if liquid
                    // density is empty but all four vapor properties are filled, the set passes.
                    if (
                        //liquid
                        app.Arrays["LiquidThermalConductivity"].GetValidStreamSetSize(ref stream, ref k) == 0
                        || app.Arrays["LiquidDensity"].GetValidStreamSetSize(ref stream, ref k) == 0
                        || app.Arrays["LiquidViscosity"].GetValidStreamSetSize(ref stream, ref k) == 0
                        || app.Arrays["LiquidSpecificHeat"].GetValidStreamSetSize(ref stream, ref k) == 0
                        )
                    {
                        if (
                            //vapor
                            app.Arrays["VaporThermalConductivity"].GetValidStreamSetSize(ref stream, ref k) == 0
                            || app.Arrays["VaporDensity"].GetValidStreamSetSize(ref stream, ref k) == 0
                            || app.Arrays["VaporViscosity"].GetValidStreamSetSize(ref stream, ref k) == 0
                            || app.Arrays["VaporSpecificHeat"].GetValidStreamSetSize(ref stream, ref k) == 0
                            )
                        {
                            if (
                                        //liquid2
                                        app.Arrays["Liquid2ThermalConductivity"].GetValidStreamSetSize(ref stream, ref k) == 0
                                        || app.Arrays["Liquid2Density"].GetValidStreamSetSize(ref stream, ref k) == 0
                                        || app.Arrays["Liquid2Viscosity"].GetValidStreamSetSize(ref stream, ref k) == 0
                                        || app.Arrays["Liquid2SpecificHeat"].GetValidStreamSetSize(ref stream, ref k) == 0
                                )
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Check if the mandatory properties package properties are filled (not empty).
        /// </summary>
        internal static bool CheckPropertiesPackageCompleteness(Int16 stream, IATVApp app)
        {
            // result starts as false, so a temperature range option that is not a number makes
            // this check fail. The curve check above returns true in that case.
            bool result = false;
            short startupMode = (app.ATVService as IATVService).StartUpMode;
            if (startupMode == 3 || startupMode == 4)
            {
                return true;
            }


            string number = string.Empty;
            switch (app.Name)
            {
                case "Tasc":
                    number = app.Scalars["TempRangeOpt" + (stream == 1 ? "HS" : "CS")].szValue;
                    break;
                case "Acol":
                    number = app.Scalars["TempRangeOpt" + (stream == 1 ? "TS" : "OT")].szValue;
                    break;
                default:
                    number = app.Arrays["TemperatureRangeOption"].get_szValues(stream);
                    break;
            }
            short num;
            if (Int16.TryParse(number, out num))
            {
                // Option 1 needs no temperature data. Any other number requires that the stream's
                // first Temperature set (k = 1) has valid entries.
                if (num == 1)
                {
                    result = true;
                }
                else
                {
                    Int16 k = 1;
                    if (app.Arrays["Temperature"].GetValidStreamSetSize(ref stream, ref k) == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        internal static bool CheckCOMThermoPropertyMethodsCompleteness(Int16 stream, IATVApp app)
        {
            // The container object is found by side suffix. For example, Tasc with stream 1 reads
            // "COMThermoInfoHS", and any other application with stream 2 reads "COMThermoInfo2".
            ATVInfoContainer container = app.Objects["COMThermoInfo" + GetSide(stream, app.Name)].Value as ATVInfoContainer;
            // Both the vapor file and the liquid file model names must be non-empty strings.
            if (container.myModelName["VaporFile"] != "" && container.myModelName["LiquidFile"] != "")
                return true;
            return false;
        }

        /// <summary>
        /// Maps a stream to the suffix used in array and object names. In Tasc, stream 1 gives "HS"
        /// and any other stream gives "CS". Acol gives "TS" or "OT" the same way. Other
        /// applications use the stream number as text.
        /// </summary>
        internal static string GetSide(Int16 stream, String appName)
        {
            string side = String.Empty;

            switch (appName)
            {
                case "Tasc":
                    side = stream == 1 ? "HS" : "CS";
                    break;
                case "Acol":
                    side = stream == 1 ? "TS" : "OT";
                    break;
                default:
                    //no side
                    side = stream.ToString();
                    break;
            }

            return side;
        }
    }
}
