/*
 * Attaches completeness callbacks to chosen arrays of the "Props" application and can detach them
 * again. SetPropsCompletenessMethods casts each array to ATVArray and sets CheckCompletenessAction
 * to a lambda that calls one of the side-suffixed checks in PropertiesCompletenessHelper. HS
 * callbacks read the CondCurCalcMeth scalar and CS callbacks read VapCurCalcMeth, both at the
 * moment the callback runs. Each lambda ignores its stream argument. A static list records the
 * arrays that received callbacks, so ClearPropsCompletenessMethods can null them out. Until it is
 * cleared, a second Set call does nothing.
 */
using System;
using ATVInterfacesVB;
using ATVDataServer;
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.Helper
{
    public static class PropsCompletenessHelper
    {
        /// <summary>
        /// Holds every array that was given a callback. A non-empty list also works as the "already
        /// registered" flag.
        /// </summary>
        private static readonly List<IATVArray> _propsArrayCompleteness = new List<IATVArray>();

        internal static void SetPropsCompletenessMethods(IATVService service)
        {
            // Registration runs only once until Clear empties the list. A null service is ignored.
            if (_propsArrayCompleteness.Count > 0 || service == null)
                return;

            IATVApp app = service.GetAppByName(@"Props");

            IATVArray arrDBSymbHS = app.Arrays[@"JaldevikDBSymbHS"];
            IATVArray arrDBSymbCS = app.Arrays[@"JaldevikDBSymbCS"];
            IATVScalar retrieveType = app.Scalars[@"RetrievePropertyType"];
            IATVScalar tempStart = app.Scalars[@"TempStart"];
            IATVScalar tempEnd = app.Scalars[@"TempEnd"];

            // Only the first per-component NRTL and interaction arrays (index 01) get a callback.
            // The check they call still covers every EqNRTLnn or EqInternn array on that side.
            IATVArray arrEqNrtlHS = app.Arrays[@"EqNRTL01HS"];
            IATVArray arrEqNrtlCS = app.Arrays[@"EqNRTL01CS"];
            IATVArray arrEqInterHS = app.Arrays[@"EqInter01HS"];
            IATVArray arrEqInterCS = app.Arrays[@"EqInter01CS"];
            IATVArray arrEqSurParHS = app.Arrays[@"EqSurParHS"];
            IATVArray arrEqSurParCS = app.Arrays[@"EqSurParCS"];

            IATVScalar condMeth = app.Scalars[@"CondCurCalcMeth"];
            IATVScalar vapMeth = app.Scalars[@"VapCurCalcMeth"];

            // The reference temperature arrays carry the component properties check. isCS is false
            // for HS and true for CS.
            IATVArray refTempHS = app.Arrays["CompRefTe3HS"];
            IATVArray refTempCS = app.Arrays["CompRefTe3CS"];

            ((ATVArray)arrDBSymbHS).CheckCompletenessAction = (stream) => PropertiesCompletenessHelper.CheckCompositionCompletenessProps(@"HS", app);
            ((ATVArray)arrDBSymbCS).CheckCompletenessAction = (stream) => PropertiesCompletenessHelper.CheckCompositionCompletenessProps(@"CS", app);

            ((ATVArray)arrEqNrtlHS).CheckCompletenessAction = (stream) => PropertiesCompletenessHelper.CheckNRTLCompletenessProps(condMeth.szValue, @"HS", app);
            ((ATVArray)arrEqNrtlCS).CheckCompletenessAction = (stream) => PropertiesCompletenessHelper.CheckNRTLCompletenessProps(vapMeth.szValue, @"CS", app);

            ((ATVArray)arrEqInterHS).CheckCompletenessAction = (stream) => PropertiesCompletenessHelper.CheckInteractionCompletenessProps(condMeth.szValue, @"HS", app);
            ((ATVArray)arrEqInterCS).CheckCompletenessAction = (stream) => PropertiesCompletenessHelper.CheckInteractionCompletenessProps(vapMeth.szValue, @"CS", app);

            ((ATVArray)arrEqSurParHS).CheckCompletenessAction = (stream) => PropertiesCompletenessHelper.CheckUniquacCompletenessProps(condMeth.szValue, @"HS", app);
            ((ATVArray)arrEqSurParCS).CheckCompletenessAction = (stream) => PropertiesCompletenessHelper.CheckUniquacCompletenessProps(vapMeth.szValue, @"CS", app);

            ((ATVArray)refTempHS).CheckCompletenessAction = (stream) => PropsCompletenessHelper.CheckComponentPropertiesView(app, false);
            ((ATVArray)refTempCS).CheckCompletenessAction = (stream) => PropsCompletenessHelper.CheckComponentPropertiesView(app, true);

            // All ten arrays given a callback above are recorded, so Clear can detach every one of
            // them.
            _propsArrayCompleteness.Add(arrDBSymbCS);
            _propsArrayCompleteness.Add(arrDBSymbHS);
            _propsArrayCompleteness.Add(arrEqNrtlCS);
            _propsArrayCompleteness.Add(arrEqNrtlHS);
            _propsArrayCompleteness.Add(arrEqInterCS);
            _propsArrayCompleteness.Add(arrEqInterHS);
            _propsArrayCompleteness.Add(arrEqSurParCS);
            _propsArrayCompleteness.Add(arrEqSurParHS);
            _propsArrayCompleteness.Add(refTempCS);
            _propsArrayCompleteness.Add(refTempHS);
        }

        /// <summary>
        /// After this runs, SetPropsCompletenessMethods can register again, for example with a
        /// different service.
        /// </summary>
        public static void ClearPropsCompletenessMethods()
        {
            foreach (IATVArray arr in _propsArrayCompleteness)
            {
                ((ATVArray)arr).CheckCompletenessAction = null;
            }

            _propsArrayCompleteness.Clear();
        }

        /// <summary>
        /// Checks per-component reference data when RetrievePropertyType is 3. Any other number
        /// returns true, and text that is not a number returns false. A null app also returns
        /// false.
        /// </summary>
        public static bool CheckComponentPropertiesView(IATVApp app, bool isCS)
        {
            if (app == null)
            {
                return false;
            }
            string cshs = @"CS";
            if (!isCS)
            {
                cshs = @"HS";
            }
            string arrayname = @"JaldevikDBSource" + cshs;
            IATVArray arr = app.GetArray(arrayname, false);
            Int16 sets = arr.SetsPerStream;
            int typeInt = 0;
            if (!Int32.TryParse(app.Scalars[@"RetrievePropertyType"].szValue, out typeInt))
            {
                return false;
            }
            if (typeInt != 3)
            {
                return true;
            }
            // Source entries are read with 0-based indexes from 0 to SetsPerStream - 1. Entries
            // that are empty, not a number, or equal to 1 are skipped.
            for (int i = 0; i < sets; i++)
            {
                double val = 0;
                Double.TryParse(arr.get_szValues((short)i), out val);
                if (Double.TryParse(arr.get_szValues((short)i), out val) && val != 1)
                {
                    //count non-empty values for both designated DDB for each temperature   
                    int count = 0;
                    // A component whose source is not 1 needs all twelve property groups complete
                    // at its index. A single incomplete group makes count less than 12 and fails
                    // the whole check.
                    var refstartIndex = i;
                    count += CompValueComplete(app, @"CompRefTe", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompDensVap", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompViscVap", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompSpHtVap", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompThCoVap", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompLatHt", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompVapPr", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompDensLiq", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompViscLiq", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompSpHtLiq", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompThCoLiq", cshs, refstartIndex);
                    count += CompValueComplete(app, @"CompSuTeLiq", cshs, refstartIndex);
                    if (count < 12)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns 1 only when both numbered arrays hold a number at the index. For example,
        /// "CompRefTe1CS" and "CompRefTe2CS" must both parse at startIndex; if one does not, the
        /// result is 0.
        /// </summary>
        private static int CompValueComplete(IATVApp app, string arraystring, string cshs, int startIndex)
        {
            int result = 0;
            double val = new double();
            int count = 0;
            IATVArray array1 = app.GetArray(arraystring + @"1" + cshs, false);
            IATVArray array2 = app.GetArray(arraystring + @"2" + cshs, false);
            if (double.TryParse(array1.get_szValues((short)startIndex), out val))
            {
                count++;
            }
            if (double.TryParse(array2.get_szValues((short)startIndex), out val))
            {
                count++;
            }
            if (count == 2)
            {
                result = 1;
            }
            return result;
        }
    }
}
