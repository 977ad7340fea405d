using System.Collections.Generic;
using System.Globalization;
using ATVInterfacesVB;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// Captions, pass counts and Z distances shared by the stream plot view models.
    /// </summary>
    public static class PlotViewsHelper
    {
        /// <summary>
        /// Title is the variable's caption; caption adds its unit, e.g. "Temperature (C)".
        /// </summary>
        public static void GetCaptionAndTitle(string variable, IATVApp app, out string title, out string caption)
        {
            IATVService service = app.ATVService as IATVService;
            title = service != null ? service.GetCaption(app.Name, variable, app.Language, true) : variable;
            IATVArray array = app.ResultArrays[variable];
            caption = array != null && !string.IsNullOrEmpty(array.Uom) ? string.Format("{0} ({1})", title, array.Uom) : title;
        }

        /// <summary>
        /// As GetCaptionAndTitle; with no Z variable the axis is the distance along the exchanger.
        /// </summary>
        public static void GetZCaptionAndTitle(string variable, IATVApp app, out string title, out string caption)
        {
            if (string.IsNullOrEmpty(variable))
            {
                title = caption = "Distance";
                return;
            }
            GetCaptionAndTitle(variable, app, out title, out caption);
        }

        /// <summary>
        /// Highest pass number of the stream's valid entries; at least one pass.
        /// </summary>
        public static int NumberOfPassesPlateFin(IATVArray passNumber, short stream)
        {
            int passes = 1;
            short dataSet = stream;
            short size = passNumber.GetValidSize(ref dataSet);
            for (short i = 1; i <= size; i++)
            {
                int pass;
                if (int.TryParse(passNumber.get_szValues2(i, stream), out pass) && pass > passes)
                {
                    passes = pass;
                }
            }
            return passes;
        }

        /// <summary>
        /// Highest crossflow pass number of the stream's valid entries; at least one pass. The
        /// passes are counted as for a plate-fin stream.
        /// </summary>
        public static int NumberOfPassesShellTube(IATVArray passNumber, short stream)
        {
            return NumberOfPassesPlateFin(passNumber, stream);
        }

        /// <summary>
        /// Fills values with distances one step apart, the first at step * start.
        /// </summary>
        public static void CalcZDistances(string step, int start, int resolution, string[] values)
        {
            double dStep = CIntlSafeConversion.CIntlSafeDbl(step);
            for (int k = 0; k < resolution && k < values.Length; k++)
            {
                values[k] = ((start + k) * dStep).ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Drops a sorted point that repeats the previous one's shell, pass, X and Z, which the
        /// surface plot cannot draw.
        /// </summary>
        public static void ResolveDuplicatePoints(ref List<Point> points)
        {
            for (int i = points.Count - 1; i > 0; i--)
            {
                Point a = points[i - 1], b = points[i];
                if (a.ShellNo == b.ShellNo && a.PassNo == b.PassNo && a.X == b.X && a.Z == b.Z)
                {
                    points.RemoveAt(i);
                }
            }
        }
    }
}
