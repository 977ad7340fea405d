/*
 * Kinds of library entry, numbered implicitly from 0 in declaration order; the model classes here
 * report ACMBLOCK, ACMREACTION or AOSSOLVER through ClassType.
 */
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [ComVisible(true)]
    public enum ACMExEntryType
    {
        ACMBLOCK,
        ACMREACTION,
        AOSSOLVER,
        ACMBLOCKBUILTIN,
        NEWACMBLOCK,
        NEWACMSTRUCTURE,
        NEWACMREACTION,
        ACMFLOWSHEET
    }
}
