using System.Collections.Generic;
using ATVDataServer;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.Helper
{
    /// <summary>
    /// Keeps the Acol arrays and scalars given a completeness check so the checks can be removed when the
    /// application is cleaned.
    /// </summary>
    public static class AcolCompletenessHelper
    {
        private static readonly List<IATVArray> _acolArrayCompleteness = new List<IATVArray>();
        private static readonly List<IATVScalar> _acolScalarCompleteness = new List<IATVScalar>();

        /// <summary>
        /// Removes every recorded check, then empties both lists so the next setup starts fresh.
        /// </summary>
        public static void ClearAcolCompletenessActions()
        {
            foreach (IATVArray obj in _acolArrayCompleteness)
            {
                ((ATVArray)obj).CheckCompletenessAction = null;
            }

            foreach (IATVScalar obj in _acolScalarCompleteness)
            {
                ((ATVScalar)obj).CheckCompletenessAction = null;
            }

            _acolArrayCompleteness.Clear();
            _acolScalarCompleteness.Clear();
        }
    }
}
