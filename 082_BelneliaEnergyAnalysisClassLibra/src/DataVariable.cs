using System;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// What an energy analysis screen shows: the key of the project ("Project 1", ...) whose data
    /// it resolves.
    /// </summary>
    [Serializable]
    public class DataVariable
    {
        public string ProjectKey { get; set; }
    }
}
