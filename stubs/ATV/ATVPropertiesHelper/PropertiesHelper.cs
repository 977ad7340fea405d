// Stand-in for ATVPropertiesHelper.PropertiesHelper of the EDR engine: corrections of imported property curves.
using ATVInterfacesVB;

namespace ATVPropertiesHelper
{
    public partial class PropertiesHelper
    {
        /// <summary>
        /// Over the nSets points of curve set dataSet of the stream: where the vapour mass fraction is 0 (at or below the
        /// bubble point) the vapour properties are cleared, where it is 1 (at or above the dew point) the liquid ones.
        /// </summary>
        public void CorrectBubDewProperties(short nSets, short stream, short dataSet, object temperature, object vaporFraction,
            ref object liquidDensity, ref object vaporDensity, ref object liquidConductivity, ref object vaporConductivity,
            ref object liquidSurfaceTension, ref object vaporViscosity, ref object liquidViscosity, ref object liquidHeat, ref object vaporHeat)
        {
            IATVArray fraction = (IATVArray)vaporFraction;
            object[] liquid = { liquidDensity, liquidConductivity, liquidSurfaceTension, liquidViscosity, liquidHeat };
            object[] vapor = { vaporDensity, vaporConductivity, vaporViscosity, vaporHeat };
            for (short j = 1; j <= nSets; j++)
            {
                short index = (short)((stream - 1) * fraction.SetsPerStream * fraction.SizePerSet + (dataSet - 1) * fraction.SizePerSet + j);
                string value = fraction.get_szValues(index);
                object[] absent = value == "0" ? vapor : value == "1" ? liquid : new object[0];
                foreach (IATVArray array in absent)
                {
                    array.set_szValuesPureSI(index, "");
                }
            }
        }
    }
}
