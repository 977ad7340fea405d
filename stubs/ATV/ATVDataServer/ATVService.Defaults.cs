// Stand-in for the default-value services of ATVDataServer.ATVService: an empty inlet or outlet
// operating condition takes the value of the other end, and a named design load without force or
// moment gets 0.
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVService
    {
        public void GetDefaultDesignLoad(ref IATVApp app)
        {
            IATVArray names = app.Arrays["DesignLoadNames"];
            if (names == null)
            {
                return;
            }

            for (short i = 1; i <= names.GetSize(); i++)
            {
                if (names.szValues[i] == "")
                {
                    continue;
                }

                foreach (string name in new[] { "DesignLoadForces", "DesignLoadBendMoment" })
                {
                    IATVArray values = app.Arrays[name];
                    if (values != null && values.szValues[i] == "")
                    {
                        values.SetValues(i, "0");
                    }
                }
            }
        }

        public void SetDefaultSSPress(ref IATVApp app) { FillFromOtherEnd(app, "PresOperInSS", "PresOperOutSS"); }

        public void SetDefaultSSTemp(ref IATVApp app) { FillFromOtherEnd(app, "TempInSS", "TempOutSS"); }

        public void SetDefaultTSPress(ref IATVApp app) { FillFromOtherEnd(app, "PresOperInTS", "PresOperOutTS"); }

        public void SetDefaultTSTemp(ref IATVApp app) { FillFromOtherEnd(app, "TempInTS", "TempOutTS"); }

        private static void FillFromOtherEnd(IATVApp app, string inlet, string outlet)
        {
            IATVScalar inScalar = app.Scalars[inlet], outScalar = app.Scalars[outlet];
            if (inScalar == null || outScalar == null)
            {
                return;
            }

            if (inScalar.szValue == "" && outScalar.szValue != "")
            {
                inScalar.szValue = outScalar.szValue;
            }
            else if (outScalar.szValue == "" && inScalar.szValue != "")
            {
                outScalar.szValue = inScalar.szValue;
            }
        }
    }
}
