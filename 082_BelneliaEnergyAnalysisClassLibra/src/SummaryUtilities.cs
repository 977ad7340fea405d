/*
 * Holds the serializable, ordered rows of a utility summary grid.
 */
using System;
using System.Collections.ObjectModel;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    [Serializable]
    public class SummaryUtilities : Collection<SummaryUtilityInformationView>
    {
    }
}
