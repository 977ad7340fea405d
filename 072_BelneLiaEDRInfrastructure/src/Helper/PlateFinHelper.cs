/*
 * Adjusts plate-fin layer arrays and builds comma-separated variable lists whose middle part
 * depends on the layer structure reported in the results.
 */
using System;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.Helper
{
    public static class PlateFinHelper
    {
        /// <summary>
        /// Sets the Sets count of each of the five layer arrays to New_Value, skipping names for
        /// which the app returns no array.
        /// </summary>
        public static void ResizeLayerTypeVariables(IATVApp mApp, Int16 New_Value)
        {
            string[] arrs_LayerTypeVariables = "Layer_ElementType,Layer_ElementNo,Layer_ElementLength,Layer_ElementDistance,Layer_StreamNo".Split(',');

            IATVArray ArrTemp;

            foreach (string item in arrs_LayerTypeVariables)
            {
                ArrTemp = mApp.Arrays[item];
                if (ArrTemp != null)
                    ArrTemp.Sets = New_Value;
            }
        }

        /// <summary>
        /// The standard fin list is the default and is kept when Exch_LayerStructure is missing,
        /// unparsable or outside 0 to 3. Example: with lists "A", "B", "C", "D" in parameter order,
        /// structure 2 gives "A,C,D" and 3 gives "A,B,C,D".
        /// </summary>
        public static string CreateFinVariableList(IATVApp App, string CommonVariables, string StandardFinVariables, string GenericFinVariables, string CommonVariables2)
        {
            Char ListSeparator = ',';
            string retStr = CommonVariables + ListSeparator
                            + StandardFinVariables + ListSeparator
                            + CommonVariables2;

            var Exch_LayerStructure = App.ResultScalars["Exch_LayerStructure"];

            if (Exch_LayerStructure != null)
            {
                int Exch_LayerStructures;
                bool success = int.TryParse(Exch_LayerStructure.szValue, out Exch_LayerStructures);

                if (success)
                {
                    switch (Exch_LayerStructures)
                    {
                        case 0://	&> Standard Layering
                        case 1://	&> Detailed Layering
                            retStr = CommonVariables + ListSeparator
                                   + StandardFinVariables + ListSeparator
                                   + CommonVariables2;
                            break;
                        case 2://	&> Generic Layering
                            retStr = CommonVariables + ListSeparator
                                   + GenericFinVariables + ListSeparator
                                   + CommonVariables2;
                            break;
                        case 3://	&> Combined Layering
                            retStr = CommonVariables + ListSeparator
                                   + StandardFinVariables + ListSeparator
                                   + GenericFinVariables + ListSeparator
                                   + CommonVariables2;
                            break;
                        default:
                            break;
                    }
                }
            }
            return retStr;
        }
    }
}
