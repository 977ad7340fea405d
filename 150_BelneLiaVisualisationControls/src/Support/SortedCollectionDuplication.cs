/*
 * Three duplicate-handling options for sorted collections; Allowed is the zero default.
 */
using System.Runtime.CompilerServices;

namespace BelneLia.Visualisation.Controls.Support
{
    public enum SortedCollectionDuplication
    {
        Allowed,
        Rejected,
        Ignored
    }
}
