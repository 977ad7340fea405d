/*
 * Rewrites display text for pressure-vessel mode. When the ExchVess scalar is "2", tubesheet
 * wording is replaced with the localized shell and head wording from TeamsViews. Otherwise the
 * text is returned unchanged. The list method applies the single-string method to each entry.
 */
using BelneLia.EDR.Resources.Localization;
using ATVInterfacesVB;
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.Helper
{
    public static class TeamsHelper
    {
        public static List<string> ResetTubesheetStringListPV(List<string> inputList, IATVApp app)
        {
            List<string> resultList = new List<string>();
            // A null list or app gives an empty list, not null.
            if (inputList != null && app != null)
            {
                string[] inputArray = inputList.ToArray();
                foreach (string inputString in inputArray)
                {
                    resultList.Add(ResetTubesheetStringPV(inputString, app));
                }
            }

            return resultList;
        }

        public static string ResetTubesheetStringPV(string inputString, IATVApp app)
        {
            string newstring = inputString;
            if (IsPressureVessel(app))
            {
                // Replacements run in order and String.Replace is case-sensitive. The last one
                // swaps only the lowercase form of the tubesheet text for the lowercase head text.
                newstring = newstring.Replace(TeamsViews.txb_TubSh, TeamsViews.txb_Shell);
                newstring = newstring.Replace(TeamsViews.txb_TbSh, TeamsViews.txb_Shell);
                newstring = newstring.Replace(TeamsViews.txb_Tubesheet.ToLower(), TeamsViews.txb_Head.ToLower());
            }
            return newstring;
        }

        public static bool IsPressureVessel(IATVApp app)
        {
            bool result = false;
            if (app != null)
            {
                IATVScalar exchVess = app.Scalars["ExchVess"];
                // A missing ExchVess scalar or any value other than "2" means the application is
                // not treated as a pressure vessel.
                if (exchVess != null && exchVess.szValue == "2")
                {
                    result = true;
                }
            }
            return result;
        }

    }
}
