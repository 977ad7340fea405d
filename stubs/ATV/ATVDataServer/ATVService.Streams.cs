// Stand-in for the number and stream members of the EDR engine's service: numbers rounded to the decimals asked,
// arrays split by stream grown to the stream count; the stand-in keeps no thermo data or databank connection.
using System;
using System.Globalization;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVService
    {
        public string TrimNum(float value, int decimals)
        {
            return Math.Round((double)value, decimals).ToString(CultureInfo.InvariantCulture);
        }

        public void InitializeThermoInfo(ref IATVApp app)
        {
        }

        public void ReLoadAppForMultiStreams(ref IATVApp app, ref short streams)
        {
            app.NumberOfStreams = streams;
        }

        /// <summary>Arrays split by stream get as many streams as the scalar named says; added tells whether any grew.</summary>
        public void ResizeArrays(ref IATVApp app, ref string scalarName, ref bool added)
        {
            short streams = Convert.ToInt16(app.Scalars[scalarName].szValuePureSI, CultureInfo.InvariantCulture);
            foreach (ATVArray array in app.Arrays)
            {
                if (array.Streams > 1 && array.Streams < streams)
                {
                    array.Streams = streams;
                    added = true;
                }
            }
        }

        public void ResetJaldevikTempDatabaseConnection()
        {
        }
    }
}
