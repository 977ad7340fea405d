/*
 * Translates integer enum codes between two numbering schemes, with one table for each enum type
 * name. The static constructor fills the forward tables first. It then builds the reverse tables
 * from them by swapping keys and values, so each forward table must be complete before that step
 * runs. Both lookup methods return the input unchanged when the type name or the value has no
 * entry. This means an unmapped code passes straight through instead of failing.
 */
using System.Collections.Generic;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// A mapping class from aplus enum to C A enum and vice versa
    /// </summary>
    public class APlusCAEnumMap
    {
        /// <summary>
        /// enumtype list of aplus to CA
        /// </summary>
        static Dictionary<string, Dictionary<int, int>> APlus_CAEnumMapDic { get; set; }

        /// <summary>
        /// enumtype list of CA to aplus,
        /// Reverse of APlus_CAEnumMapDic
        /// </summary>
        static Dictionary<string, Dictionary<int, int>> CA_APlusEnumMapDic { get; set; }

        /// <summary>
        /// initialize
        /// </summary>
        static APlusCAEnumMap()
        {
            // Both outer dictionaries must exist before any table is added. The reverse one stays
            // empty until SetCA_To_AplusMap runs at the end.
            APlus_CAEnumMapDic = new Dictionary<string, Dictionary<int, int>>();
            CA_APlusEnumMapDic = new Dictionary<string, Dictionary<int, int>>();

            // In each inner table the key is a code in the first scheme and the value is the code
            // in the second. Here 1→0, 2→1 and 3→2, a plain shift down by one.
            var maxDowncomerLoadingMethodEnumDic = new Dictionary<int, int>();
            maxDowncomerLoadingMethodEnumDic.Add(1, 0);
            maxDowncomerLoadingMethodEnumDic.Add(2, 1);
            maxDowncomerLoadingMethodEnumDic.Add(3, 2);
            APlus_CAEnumMapDic.Add("MaximumDowncomerLoadingMethodEnum", maxDowncomerLoadingMethodEnumDic);

            var valveLiftEnumDic = new Dictionary<int, int>();
            valveLiftEnumDic.Add(1, 0);
            valveLiftEnumDic.Add(2, 1);
            valveLiftEnumDic.Add(3, 2);
            valveLiftEnumDic.Add(4, 3);
            APlus_CAEnumMapDic.Add("ValveLiftEnum", valveLiftEnumDic);

            var valveMaterialEnumDic = new Dictionary<int, int>();
            valveMaterialEnumDic.Add(1, 0);
            valveMaterialEnumDic.Add(2, 1);
            valveMaterialEnumDic.Add(3, 2);
            valveMaterialEnumDic.Add(4, 3);
            valveMaterialEnumDic.Add(5, 4);
            valveMaterialEnumDic.Add(6, 5);
            valveMaterialEnumDic.Add(7, 6);
            valveMaterialEnumDic.Add(8, 7);
            valveMaterialEnumDic.Add(9, 8);
            APlus_CAEnumMapDic.Add("ValveMaterialEnum", valveMaterialEnumDic);

            // This table runs in reverse order, 6→0 through 1→5. So forward code 6 becomes 0, and
            // the reverse table turns 0 back into 6.
            var glitschBallastValveThicknessEnumDic = new Dictionary<int, int>();
            glitschBallastValveThicknessEnumDic.Add(6, 0);
            glitschBallastValveThicknessEnumDic.Add(5, 1);
            glitschBallastValveThicknessEnumDic.Add(4, 2);
            glitschBallastValveThicknessEnumDic.Add(3, 3);
            glitschBallastValveThicknessEnumDic.Add(2, 4);
            glitschBallastValveThicknessEnumDic.Add(1, 5);
            APlus_CAEnumMapDic.Add("GlitschBallastValveThicknessEnum", glitschBallastValveThicknessEnumDic);

            var trayPressureDropUnit = new Dictionary<int, int>();
            trayPressureDropUnit.Add(1, 0);
            trayPressureDropUnit.Add(2, 1);
            APlus_CAEnumMapDic.Add("TrayPressureDropUnit", trayPressureDropUnit);

            var bubbleCapSkirtHeightEnumDic = new Dictionary<int, int>();
            bubbleCapSkirtHeightEnumDic.Add(1, 0);
            bubbleCapSkirtHeightEnumDic.Add(2, 1);
            bubbleCapSkirtHeightEnumDic.Add(3, 2);
            APlus_CAEnumMapDic.Add("BubbleCapSkirtHeightEnum", bubbleCapSkirtHeightEnumDic);

            var bubbleCapDiameterEnumDic = new Dictionary<int, int>();
            bubbleCapDiameterEnumDic.Add(1, 0);
            bubbleCapDiameterEnumDic.Add(2, 1);
            bubbleCapDiameterEnumDic.Add(3, 2);
            APlus_CAEnumMapDic.Add("BubbleCapDiameterEnum", bubbleCapDiameterEnumDic);

            var deckThicknessEnumDic = new Dictionary<int, int>();
            // The order here is not monotonic. Keys 4, 3, 2 and 1 map to 0–3, but 5 maps to 4, so
            // ("DeckThicknessEnum", 5) gives 4 and ("DeckThicknessEnum", 1) gives 3.
            deckThicknessEnumDic.Add(4, 0);
            deckThicknessEnumDic.Add(3, 1);
            deckThicknessEnumDic.Add(2, 2);
            deckThicknessEnumDic.Add(1, 3);
            deckThicknessEnumDic.Add(5, 4);
            APlus_CAEnumMapDic.Add("DeckThicknessEnum", deckThicknessEnumDic);

            var floodingCalculationMethodSieveEnumDic = new Dictionary<int, int>();
            // Keys start at 8, so 8→0 through 11→3. A code such as 1, which has no entry, is
            // returned unchanged by the lookup methods.
            floodingCalculationMethodSieveEnumDic.Add(8, 0);
            floodingCalculationMethodSieveEnumDic.Add(9, 1);
            floodingCalculationMethodSieveEnumDic.Add(10, 2);
            floodingCalculationMethodSieveEnumDic.Add(11, 3);
            APlus_CAEnumMapDic.Add("FloodingCalculationMethodSieveEnum", floodingCalculationMethodSieveEnumDic);

            var packPressureDropCalculationMethodEnumDic = new Dictionary<int, int>();
            // Keys are sparse and unordered: 20→0, 10→1, 16→2 and so on. Codes such as 11, 12 or
            // 15 have no entry and pass through unchanged.
            packPressureDropCalculationMethodEnumDic.Add(20, 0);
            packPressureDropCalculationMethodEnumDic.Add(10, 1);
            packPressureDropCalculationMethodEnumDic.Add(16, 2);
            packPressureDropCalculationMethodEnumDic.Add(18, 3);
            packPressureDropCalculationMethodEnumDic.Add(17, 4);
            packPressureDropCalculationMethodEnumDic.Add(13, 5);
            packPressureDropCalculationMethodEnumDic.Add(14, 6);
            packPressureDropCalculationMethodEnumDic.Add(19, 7);
            // Dictionary.Add throws ArgumentException on a duplicate type name. Inside a static
            // constructor that fails the whole type, which surfaces as TypeInitializationException
            // on first use.
            APlus_CAEnumMapDic.Add(
                "PackPressureDropCalculationMethodEnum",
                packPressureDropCalculationMethodEnumDic);

            // This must stay after every forward table is added. A table added after this call
            // would have no reverse entry.
            SetCA_To_AplusMap();
        }

        /// <summary>
        /// Initialize CA to aplus reverse map.
        /// </summary>
        static void SetCA_To_AplusMap()
        {
            // Dictionary.Add throws on a repeated key, so the values within each forward table
            // must be distinct or this reversal fails. Every table above uses distinct values.
            foreach (var aplusMap in APlus_CAEnumMapDic)
            {
                var cAMap = new Dictionary<int, int>();
                foreach (var subMap in aplusMap.Value)
                {
                    cAMap.Add(subMap.Value, subMap.Key);
                }

                CA_APlusEnumMapDic.Add(aplusMap.Key, cAMap);
            }
        }

        /// <summary>
        /// Get CA enum value for given aplus enum value.
        /// </summary>
        /// <param name="enumType">Enum type</param>
        /// <param name="value">value to be mapped</param>
        /// <returns></returns>
        public static int GetAPlusCAEnumValueFromCAValue(string enumType, int value)
        {
            // The result defaults to the input and is replaced only when both the type name and
            // the code are found. For example, ("ValveLiftEnum", 3) gives 2, while
            // ("ValveLiftEnum", 9) gives 9. A null enumType makes ContainsKey throw
            // ArgumentNullException.
            var retVal = value;
            if (APlus_CAEnumMapDic.ContainsKey(enumType) && APlus_CAEnumMapDic[enumType].ContainsKey(value))
            {
                retVal = APlus_CAEnumMapDic[enumType][value];
            }

            return retVal;
        }

        /// <summary>
        /// Get aplus enum value for given CA enum value
        /// </summary>
        /// <param name="enumType">Enum type</param>
        /// <param name="value">value to be mapped</param>
        /// <returns></returns>
        public static int GetCAValueFromAPlusCAEnumValue(string enumType, int value)
        {
            // This is the same fallback rule, applied to the reverse tables. For example,
            // ("DeckThicknessEnum", 4) gives 5, ("GlitschBallastValveThicknessEnum", 0) gives 6,
            // and an unmapped 99 gives 99.
            var retVal = value;
            if (CA_APlusEnumMapDic.ContainsKey(enumType) && CA_APlusEnumMapDic[enumType].ContainsKey(value))
            {
                retVal = CA_APlusEnumMapDic[enumType][value];
            }

            return retVal;
        }
    }
}
