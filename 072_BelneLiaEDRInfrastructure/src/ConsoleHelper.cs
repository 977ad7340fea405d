using System.Collections.Generic;
using ATVDataServer;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// The console's "previous" column: UpdatePrevious keeps the input values of an application
    /// before a run; GetPreviousScalar gives the kept value of one variable (null before the first run).
    /// </summary>
    public static class ConsoleHelper
    {
        private static readonly Dictionary<IATVApp, Dictionary<string, IATVScalar>> previous = new Dictionary<IATVApp, Dictionary<string, IATVScalar>>();

        public static void UpdatePrevious(IATVApp app)
        {
            if (app == null)
            {
                return;
            }

            Dictionary<string, IATVScalar> values = new Dictionary<string, IATVScalar>();
            foreach (IATVScalar scalar in app.Scalars)
            {
                ATVScalar copy = new ATVScalar(null, scalar.VName, scalar.VType, scalar.Uom);
                copy.szValue = scalar.szValue;
                values[scalar.VName] = copy;
            }

            previous[app] = values;
        }

        public static IATVScalar GetPreviousScalar(IATVApp app, string name, int index)
        {
            Dictionary<string, IATVScalar> values;
            IATVScalar scalar;
            return app != null && previous.TryGetValue(app, out values) && values.TryGetValue(name, out scalar) ? scalar : null;
        }
    }
}
