using System.Collections.Generic;
using ATVDataServer;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.Helper
{
    /// <summary>
    /// Keeps the Aple arrays and scalars given a completeness check so the checks can be removed when the
    /// application is cleaned.
    /// </summary>
    public static class ApleCompletenessHelper
    {
        private static readonly List<IATVArray> _apleArrayCompleteness = new List<IATVArray>();
        private static readonly List<IATVScalar> _apleScalarCompleteness = new List<IATVScalar>();

        /// <summary>
        /// Removes every recorded check, then empties both lists so the next setup starts fresh.
        /// </summary>
        public static void ClearAplCompletenessActions()
        {
            foreach (IATVArray obj in _apleArrayCompleteness)
            {
                ((ATVArray)obj).CheckCompletenessAction = null;
            }

            foreach (IATVScalar obj in _apleScalarCompleteness)
            {
                ((ATVScalar)obj).CheckCompletenessAction = null;
            }

            _apleArrayCompleteness.Clear();
            _apleScalarCompleteness.Clear();
        }
    }
}
